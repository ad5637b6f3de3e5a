// Stand-in for the product's security server (SecurityServer / SecurityService), not in this
// source. Users and roles are the Identities kept in the shipped principals file
// (Data/Principals.xml), which PrincipalUpdate and PrincipalDelete save back. A user logs on
// with a password credential (hash as Cryptography.GetProtractorPasswordHash makes it), a
// Windows credential (account SID) or a scanned credential, and gets a security token that the
// changing calls require from a security administrator.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Protractor.Shared.API;
using Protractor.Shared.Security;

namespace ProtractorServer
{
    public class SecurityService
    {
        private readonly string _principalsFile;
        private readonly Identities _identities;
        private readonly Dictionary<Guid, SecurityToken> _tokens = new Dictionary<Guid, SecurityToken>();

        public SecurityService(string principalsFile)
        {
            _principalsFile = principalsFile;
            using (FileStream stream = File.OpenRead(principalsFile))
            {
                _identities = Identities.DeserializeXml(stream);
            }
        }

        // Answers one request; false when the function is not one of this service's.
        public bool Execute(ProtractorAPIRequest request, ProtractorAPIReply reply)
        {
            lock (_identities)
            {
                switch (request.FunctionName)
                {
                    case "LogonUser":
                        LogonUser(request.Parameters["Credential"] as Credential, reply);
                        return true;
                    case "PrincipalsGetByDomainForLogin":
                    case "PrincipalsGetByDomain":
                        reply["Principals"] = GetByDomain(request.Parameters["Domain"] as string, request.Parameters["Type"] as string, request.FunctionName == "PrincipalsGetByDomainForLogin");
                        return true;
                    case "IdentityGetByPrincipalID":
                        reply["Identity"] = GetIdentity(request.Parameters["PrincipalID"]);
                        return true;
                    case "PrincipalUpdate":
                        CheckToken(request.Parameters["SecurityToken"] as SecurityToken);
                        PrincipalUpdate(request.Parameters["Identity"] as Identity, reply);
                        return true;
                    case "PrincipalDelete":
                        CheckToken(request.Parameters["SecurityToken"] as SecurityToken);
                        PrincipalDelete(request.Parameters["PrincipalID"]);
                        return true;
                }
            }
            return false;
        }

        private void LogonUser(Credential credential, ProtractorAPIReply reply)
        {
            Identity identity = null;
            if (credential != null)
            {
                identity = _identities.ItemCollection.Cast<Identity>().FirstOrDefault(i =>
                    i.Principal.Type == Principal.Types.User
                    && DomainHelper.IsValidLogonDomain(i.Principal.Domain, DomainOf(credential))
                    && Credentials(i.Principal).Any(c => Key(c) == Key(credential) && SamePassword(c, credential)));
            }
            if (identity == null)
            {
                reply.Error = new ProtractorAPIError(ErrorSeverity.Major, ProtractorErrorCode.InvalidCredential, "Invalid credential!");
                return;
            }
            SecurityToken token = new SecurityToken();
            token.ID = Guid.NewGuid();
            token.PrincipalID = identity.Principal.ID;
            token.Domain = identity.Principal.Domain;
            _tokens[token.ID] = token;
            reply["Principal"] = identity.Principal;
            reply["Roles"] = RolesOf(identity);
            reply["SecurityToken"] = token;
        }

        private Principals GetByDomain(string domain, string type, bool forLogin)
        {
            Principals principals = new Principals();
            foreach (Identity identity in _identities.ItemCollection)
            {
                Principal principal = identity.Principal;
                if (string.Equals(principal.Domain, domain, StringComparison.OrdinalIgnoreCase) && principal.Type == type)
                {
                    principal = (Principal)principal.Clone();
                    // The logon list names the users with their password credentials' user names;
                    // passwords, other credentials and permissions stay here.
                    if (forLogin)
                    {
                        Credentials credentials = new Credentials();
                        foreach (Credential credential in Credentials(principal).Where(c => c.Item is PasswordCredential))
                        {
                            ((PasswordCredential)credential.Item).PasswordHash = ((PasswordCredential)credential.Item).Password = null;
                            credentials.ItemCollection.Add(credential);
                        }
                        principal.Credentials = credentials;
                        principal.Permissions = new Permissions();
                    }
                    principals.ItemCollection.Add(principal);
                }
            }
            return principals;
        }

        private Identity GetIdentity(object principalID)
        {
            Identity stored = Find(principalID);
            if (stored == null)
            {
                return null;
            }
            Identity identity = new Identity();
            identity.ID = stored.ID;
            identity.Principal = stored.Principal;
            identity.Roles = RolesOf(stored);
            return identity;
        }

        private void PrincipalUpdate(Identity identity, ProtractorAPIReply reply)
        {
            Principal principal = identity.Principal;
            if (principal.ID == Guid.Empty)
            {
                principal.ID = Guid.NewGuid();
            }
            Principals duplicates = Duplicates(principal);
            if (duplicates.ItemCollection.Count > 0)
            {
                reply["Duplicates"] = duplicates;
                return;
            }

            Identity stored = Find(principal.ID);
            if (stored == null)
            {
                stored = new Identity();
                _identities.ItemCollection.Add(stored);
            }
            Credentials credentials = new Credentials();
            foreach (Credential credential in Credentials(principal))
            {
                PasswordCredential password = credential.Item as PasswordCredential;
                if (password != null && string.IsNullOrEmpty(password.PasswordHash) && stored.Principal != null)
                {
                    // No new password given: the user keeps the old one.
                    Credential old = Credentials(stored.Principal).FirstOrDefault(c => c.Item is PasswordCredential);
                    if (old != null)
                    {
                        password.PasswordHash = ((PasswordCredential)old.Item).PasswordHash;
                    }
                }
                credential.Header.SetDirtyUnchanged();
                credentials.ItemCollection.Add(credential);
            }
            principal.Credentials = credentials;
            Permissions permissions = new Permissions();
            if (principal.Permissions != null)
            {
                foreach (Permission permission in principal.Permissions.ItemCollection)
                {
                    if (!permission.Header.IsDataDeleted)
                    {
                        permission.Header.SetDirtyUnchanged();
                        permissions.ItemCollection.Add(permission);
                    }
                }
            }
            principal.Permissions = permissions;
            principal.Header.SetDirtyUnchanged();

            // Roles are kept as references and read back from their own identities.
            Principals roles = new Principals();
            if (identity.Roles != null)
            {
                foreach (Principal role in identity.Roles.ItemCollection)
                {
                    if (!role.Header.IsDataDeleted)
                    {
                        roles.ItemCollection.Add(RoleReference(role));
                    }
                }
            }
            stored.ID = principal.ID;
            stored.Principal = principal;
            stored.Roles = roles;
            Save();
        }

        private void PrincipalDelete(object principalID)
        {
            Identity stored = Find(principalID);
            if (stored == null)
            {
                return;
            }
            _identities.ItemCollection.Remove(stored);
            foreach (Identity identity in _identities.ItemCollection)
            {
                foreach (Principal role in identity.Roles.ItemCollection.Cast<Principal>().Where(r => r.ID == stored.ID).ToList())
                {
                    identity.Roles.ItemCollection.Remove(role);
                }
            }
            Save();
        }

        // Changes need a token from LogonUser whose user is a security administrator.
        private void CheckToken(SecurityToken token)
        {
            SecurityToken issued;
            Identity identity = null;
            if (token != null && _tokens.TryGetValue(token.ID, out issued))
            {
                identity = Find(issued.PrincipalID);
            }
            if (identity == null || !RolesOf(identity).ItemCollection.Cast<Principal>().Any(r => r.IsEnterpriseAdministrators || r.IsAdministrators || r.IsSecurityAdministrators))
            {
                throw ProtractorAPIServer.Fault(ProtractorErrorCode.InsufficientPermission, "Insufficient permission!");
            }
        }

        // Other principals of the domain holding a credential with the same user name, Windows
        // account or scanned data; each is returned with the clashing credentials only.
        private Principals Duplicates(Principal principal)
        {
            HashSet<string> keys = new HashSet<string>(Credentials(principal).Select(Key));
            Principals duplicates = new Principals();
            foreach (Identity identity in _identities.ItemCollection)
            {
                Principal other = identity.Principal;
                if (other.ID == principal.ID || !string.Equals(other.Domain, principal.Domain, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                List<Credential> clashes = Credentials(other).Where(c => keys.Contains(Key(c))).ToList();
                if (clashes.Count > 0)
                {
                    Principal duplicate = (Principal)other.Clone();
                    duplicate.Credentials = new Credentials();
                    clashes.ForEach(c => duplicate.Credentials.ItemCollection.Add(c));
                    duplicates.ItemCollection.Add(duplicate);
                }
            }
            return duplicates;
        }

        private Identity Find(object principalID)
        {
            return _identities.ItemCollection.Cast<Identity>().FirstOrDefault(i => principalID is Guid && i.Principal.ID == (Guid)principalID);
        }

        private Principals RolesOf(Identity identity)
        {
            Principals roles = new Principals();
            foreach (Principal reference in identity.Roles.ItemCollection)
            {
                Identity role = Find(reference.ID);
                if (role != null)
                {
                    roles.ItemCollection.Add(role.Principal);
                }
            }
            return roles;
        }

        private static Principal RoleReference(Principal role)
        {
            Principal reference = new Principal();
            reference.ID = role.ID;
            reference.Domain = role.Domain;
            reference.Type = role.Type;
            reference.Name = role.Name;
            reference.Header.SetDirtyUnchanged();
            return reference;
        }

        private static IEnumerable<Credential> Credentials(Principal principal)
        {
            if (principal.Credentials == null)
            {
                return Enumerable.Empty<Credential>();
            }
            return principal.Credentials.ItemCollection.Cast<Credential>().Where(c => c.Item != null && !c.Header.IsDataDeleted);
        }

        private static string Key(Credential credential)
        {
            PasswordCredential password = credential.Item as PasswordCredential;
            if (password != null)
            {
                return "Password|" + password.UserName.Trim().ToLowerInvariant();
            }
            WindowsCredential windows = credential.Item as WindowsCredential;
            if (windows != null)
            {
                return "Windows|" + windows.Identity.ReferenceID.ToLowerInvariant();
            }
            ScannedCredential scanned = credential.Item as ScannedCredential;
            return "Scanned|" + scanned.Type + "|" + scanned.Data;
        }

        private static bool SamePassword(Credential stored, Credential given)
        {
            PasswordCredential password = given.Item as PasswordCredential;
            return password == null || string.Equals(((PasswordCredential)stored.Item).PasswordHash, password.PasswordHash, StringComparison.OrdinalIgnoreCase);
        }

        private static string DomainOf(Credential credential)
        {
            PasswordCredential password = credential.Item as PasswordCredential;
            if (password != null)
            {
                return password.Domain;
            }
            WindowsCredential windows = credential.Item as WindowsCredential;
            return windows != null ? windows.Domain : ((ScannedCredential)credential.Item).Domain;
        }

        private void Save()
        {
            using (FileStream stream = File.Create(_principalsFile))
            {
                _identities.SerializeXml(stream, true);
            }
        }
    }
}

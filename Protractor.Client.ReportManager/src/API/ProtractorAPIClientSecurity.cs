/*
 * Holds the logged-on user's principal, roles, security token and combined permissions for one
 * ProtractorAPIClient. It sends SecurityServer/SecurityService requests through that client's
 * StaticExecute to the connection certificate's URI. LogonUser fills this state,
 * AssignSecurityData sets it directly, and Reset, also called by the client on session changes,
 * clears it. The role checks scan the stored roles. PrincipalUpdate and PrincipalDelete send the
 * stored token, so they need a logon or AssignSecurityData first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Protractor.Common.Toolkit.Threading;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.API
{
	public class ProtractorAPIClientSecurity
	{
		#region Members

		private ProtractorAPIClient _apiClient;
		private Principal _principal;
		private Principals _roles;
		private SecurityToken _securityToken;
		private Shared.Security.Permissions _combinedPermissions = new Shared.Security.Permissions();

		#endregion
		#region Ctor

		/// <summary>
		/// Throws, so every instance must be built with its owning client.
		/// </summary>
		private ProtractorAPIClientSecurity()
		{
			throw new NotSupportedException();
		}

		public ProtractorAPIClientSecurity(ProtractorAPIClient apiClient)
		{
			this._apiClient = apiClient;
		}

		#endregion
		#region Properties

		public Principal Principal
		{
			get { return _principal; }
		}
		public SecurityToken SecurityToken
		{
			get { return _securityToken; }
		}
		public Shared.Security.Permissions CombinedPermissions
		{
			get { return _combinedPermissions; }
		}

		/// <summary>
		/// False before logon or after Reset; otherwise true if any role carries the enterprise
		/// administrators flag.
		/// </summary>
		public bool IsEnterpriseAdministrator
		{
			get
			{
				if (_roles == null)
					return false;

				foreach (Principal role in _roles.ItemCollection)
					if (role.IsEnterpriseAdministrators)
						return true;

				return false;
			}
		}
		/// <summary>
		/// Enterprise administrators also count as administrators, and IsSecurityAdministrator
		/// below widens this again to security administrators.
		/// </summary>
		public bool IsAdministrator
		{
			get
			{
				if (_roles == null)
					return false;

				foreach (Principal role in _roles.ItemCollection)
				{
					if (role.IsEnterpriseAdministrators)
						return true;
					if (role.IsAdministrators)
						return true;
				}

				return false;
			}
		}
		public bool IsSecurityAdministrator
		{
			get
			{
				if (_roles == null)
					return false;

				foreach (Principal role in _roles.ItemCollection)
				{
					if (role.IsEnterpriseAdministrators)
						return true;
					if (role.IsAdministrators)
						return true;
					if (role.IsSecurityAdministrators)
						return true;
				}

				return false;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Matches roles by ID only; returns false when no roles are loaded.
		/// </summary>
		public bool HasRole(Guid roleID)
		{
			if (_roles == null)
				return false;

			foreach (Principal role in _roles.ItemCollection)
			{
				if (role.ID == roleID)
					return true;
			}

			return false;
		}

		public void Reset()
		{
			_principal  = null;
			_roles      = null;
			_securityToken = null;
			// Replaced with a new empty object rather than null, so CombinedPermissions is
			// non-null after a Reset.
			_combinedPermissions = new Shared.Security.Permissions();
		}

		/// <summary>
		/// Starts a session if none exists; if that fails, the state is cleared and null is
		/// returned. It sends session ID, requesting service, certificate and credential. A null or
		/// error reply also clears the state and returns null. On success the principal, roles and
		/// token are read with "as" casts, so a missing or wrongly typed value becomes null.
		/// Combined permissions are then built from an Identity of principal plus roles.
		/// </summary>
		public Principal LogonUser(Control owner, Credential credential)
		{
			if (!_apiClient.InnerAPI.HasSession && !_apiClient.InitiateSession(owner))
			{
				Reset();
				return null;
			}

			var request = new Shared.API.ProtractorAPIRequest("SecurityServer", "SecurityService", "LogonUser");
			request.Parameters["SessionID"]           = _apiClient.InnerAPI.SessionID;
			request.Parameters["RequestingService"]   = _apiClient.InnerAPI.ReqeustedService;
			request.Parameters["ConnectionCertificate"] = _apiClient.InnerAPI.ConnectionCertificate;
			request.Parameters["Credential"]          = credential;

			Shared.API.ProtractorAPIReply reply = null;
			reply = _apiClient.StaticExecute(owner, request, _apiClient.InnerAPI.ConnectionCertificate.URI);
			if (reply == null || reply.HasError)
			{
				Reset();
				return null;
			}

			_principal  = reply["Principal"] as Principal;
			_roles      = reply["Roles"] as Principals;
			_securityToken = reply["SecurityToken"] as SecurityToken;


			var identity = new Identity();
			identity.Principal = _principal;
			identity.Roles     = _roles;
			_combinedPermissions = identity.GetConsolidatedPermissions();

			return _principal;
		}

		/// <summary>
		/// Sends no token. Only a null reply is turned into an empty Principals; otherwise the
		/// "Principals" value is cast with "as", so a missing value gives null.
		/// </summary>
		public Principals PrincipalsGetByDomainForLogin(Control owner, string domain, string principalType)
		{
			var request = new Shared.API.ProtractorAPIRequest("SecurityServer", "SecurityService", "PrincipalsGetByDomainForLogin");
			request.Parameters["Domain"] = domain;
			request.Parameters["Type"]   = principalType;

			var reply = _apiClient.StaticExecute(owner, request, _apiClient.InnerAPI.ConnectionCertificate.URI);
			if (reply == null)
				return new Principals();

			return reply["Principals"] as Principals;
		}
		/// <summary>
		/// Same request and reply handling as PrincipalsGetByDomainForLogin, but calls the
		/// PrincipalsGetByDomain operation.
		/// </summary>
		public Principals PrincipalsGetByDomain(Control owner, string domain, string principalType)
		{
			var request = new Shared.API.ProtractorAPIRequest("SecurityServer", "SecurityService", "PrincipalsGetByDomain");
			request.Parameters["Domain"] = domain;
			request.Parameters["Type"]   = principalType;

			var reply = _apiClient.StaticExecute(owner, request, _apiClient.InnerAPI.ConnectionCertificate.URI);
			if (reply == null)
				return new Principals();

			return reply["Principals"] as Principals;
		}
		/// <summary>
		/// A null reply yields a new empty Identity; otherwise the "Identity" value is cast with
		/// "as" and may be null.
		/// </summary>
		public Identity IdentityGetByPrincipalID(Control owner, Guid principalID)
		{
			var request = new Shared.API.ProtractorAPIRequest("SecurityServer", "SecurityService", "IdentityGetByPrincipalID");
			request.Parameters["PrincipalID"] = principalID;

			var reply = _apiClient.StaticExecute(owner, request, _apiClient.InnerAPI.ConnectionCertificate.URI);
			if (reply == null)
				return new Identity();

			return reply["Identity"] as Identity;
		}
		/// <summary>
		/// Returns true only for a reply without error whose Duplicates value is absent or empty;
		/// an empty collection is turned into null. Example: 0 duplicates gives duplicates = null
		/// and true, while 2 duplicates are handed back with false. A null or error reply returns
		/// false with duplicates still null.
		/// </summary>
		public bool PrincipalUpdate(Control owner, Identity identity, out Principals duplicates)
		{
			duplicates = null;

			var request = new Shared.API.ProtractorAPIRequest("SecurityServer", "SecurityService", "PrincipalUpdate");
			request.Parameters["Identity"]      = identity;
			request.Parameters["SecurityToken"] = _securityToken;

			var reply = _apiClient.StaticExecute(owner, request, _apiClient.InnerAPI.ConnectionCertificate.URI);
			if (reply == null || reply.HasError)
				return false;

			duplicates = reply["Duplicates"] as Principals;
			if (duplicates != null && duplicates.ItemCollection.Count <= 0)
				duplicates = null;

			if (duplicates == null)
				return true;

			return false;
		}
		/// <summary>
		/// The reply is discarded, so a failed delete is not reported to the caller.
		/// </summary>
		public void PrincipalDelete(Control owner, Guid principalID)
		{
			var request = new Shared.API.ProtractorAPIRequest("SecurityServer", "SecurityService", "PrincipalDelete");
			request.Parameters["PrincipalID"] = principalID;
			request.Parameters["SecurityToken"] = _securityToken;

			_apiClient.StaticExecute(owner, request, _apiClient.InnerAPI.ConnectionCertificate.URI);
		}

		/// <summary>
		/// Replaces all four fields as given, with no server call; combinedPermissions is taken as
		/// passed and not recomputed from the roles.
		/// </summary>
		public void AssignSecurityData(Principal principal, Principals roles, SecurityToken securityToken, Shared.Security.Permissions combinedPermissions)
		{
			this._principal      = principal;
			this._roles          = roles;
			this._securityToken  = securityToken;
	        this._combinedPermissions = combinedPermissions;
		}

		#endregion
	}
}

// Stand-in for the launcher's update web server (not in this source). It answers on 127.0.0.1:
//   /ShopManager/1.0/GetProductVersion.ashx?product=&connectionid=  the ProductVersionResult XML
//   /ShopManager/1.0/GetUpdateManifest.ashx?product=&version=       the PackageManifest XML
//   /ShopManager/1.0/Packages/<product>/<version>/<package>.zip     the package zips
// Versions come from Data/Versions.xml, the files of a version from Data/<product>/<version> (plus
// the client program stand-in for ShopManager), and the launcher's own update from the folder given
// with --launcher (its version is read from the launcher program there). Zips and SHA-256 hashes are
// computed from those files on each request.
// Usage: UpdateServer.exe [--port 8090] [--data <folder>] [--launcher <folder>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace UpdateServer
{
    static class Program
    {
        const string ClientProduct = "ShopManager";
        const string ClientProgram = "Protractor.Client.ShopManager.exe";
        const string LauncherProduct = "ShopManagerLauncher";
        const string LauncherProgram = "Protractor.Launcher.ShopManager.exe";
        const string BasePath = "/ShopManager/1.0/";

        static int Port = 8090;
        static string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        static string LauncherFolder;

        static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") Port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") DataFolder = Path.GetFullPath(args[i + 1]);
                else if (args[i] == "--launcher") LauncherFolder = Path.GetFullPath(args[i + 1]);
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", Port));
            listener.Start();
            Console.WriteLine("Update server stand-in listening on http://127.0.0.1:{0}/ (data: {1})", Port, DataFolder);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static void Handle(HttpListenerContext context)
        {
            int status = 200;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                string product = context.Request.QueryString["product"];
                byte[] body;
                string contentType = "text/xml; charset=utf-8";

                if (string.Equals(path, BasePath + "GetProductVersion.ashx", StringComparison.OrdinalIgnoreCase))
                    body = Xml(ProductVersionResult(product, context.Request.QueryString["connectionid"]));
                else if (string.Equals(path, BasePath + "GetUpdateManifest.ashx", StringComparison.OrdinalIgnoreCase))
                    body = Xml(PackageManifest(product, context.Request.QueryString["version"]));
                else if (path.StartsWith(BasePath + "Packages/", StringComparison.OrdinalIgnoreCase))
                {
                    // Packages/<product>/<version>/<product>-<version>-<package>.zip
                    string[] parts = path.Substring(BasePath.Length).Split('/');
                    if (parts.Length != 4)
                        throw new FileNotFoundException();
                    var package = GetPackages(parts[1], parts[2]).FirstOrDefault(p => PackageFileName(parts[1], parts[2], p.Key) == parts[3]);
                    if (package.Key == null)
                        throw new FileNotFoundException();
                    body = Zip(package.Value);
                    contentType = "application/zip";
                }
                else
                    throw new FileNotFoundException();

                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (FileNotFoundException)
            {
                status = context.Response.StatusCode = 404;
            }
            catch (Exception exception)
            {
                status = context.Response.StatusCode = 500;
                Console.WriteLine(exception);
            }
            Console.WriteLine("{0} {1} {2}", status, context.Request.HttpMethod, context.Request.Url.PathAndQuery);
            context.Response.Close();
        }

        /// <summary>
        /// The versions of a product and the range allowed for the connection.
        /// </summary>
        static XElement ProductVersionResult(string product, string connectionId)
        {
            XDocument versions = XDocument.Load(Path.Combine(DataFolder, "Versions.xml"));
            Guid connection;
            Guid.TryParse(connectionId ?? string.Empty, out connection);

            // The connection's own entry, else the one without ID.
            XElement range = versions.Root.Elements("Connection")
                .Where(c => (string)c.Attribute("Product") == product)
                .OrderBy(c => c.Attribute("ID") == null)
                .FirstOrDefault(c => c.Attribute("ID") == null || Guid.Parse((string)c.Attribute("ID")) == connection);

            List<KeyValuePair<string, string>> available = versions.Root.Elements("Version")
                .Where(v => (string)v.Attribute("Product") == product)
                .Select(v => new KeyValuePair<string, string>((string)v.Attribute("Number"), (string)v.Attribute("Flag") ?? string.Empty)).ToList();
            if (product == LauncherProduct && LauncherFolder != null)
                available.Add(new KeyValuePair<string, string>(AssemblyName.GetAssemblyName(Path.Combine(LauncherFolder, LauncherProgram)).Version.ToString(), string.Empty));

            bool known = range != null || available.Count > 0;
            return new XElement("ProductVersionResult",
                new XElement("ErrorCode", known ? "0" : "1"),
                new XElement("ErrorMessage", known ? string.Empty : "Unknown product!"),
                new XElement("ClientVersion",
                    new XElement("SchemaVersion", "1.0"),
                    new XElement("MinimumClientVersion", range == null ? string.Empty : (string)range.Attribute("Minimum")),
                    new XElement("MaximumClientVersion", range == null ? string.Empty : (string)range.Attribute("Maximum"))),
                new XElement("AvailableVersions", available.Select(v => new XElement("Item", new XElement("Version", v.Key), new XElement("Flag", v.Value)))),
                new XElement("RevokedVersions"));
        }

        /// <summary>
        /// The manifest of one version: its packages with the hashes of the zips and of each file.
        /// </summary>
        static XElement PackageManifest(string product, string version)
        {
            var packages = GetPackages(product, version);
            if (packages.Count == 0)
                throw new FileNotFoundException();

            return new XElement("PackageManifest",
                new XElement("ID", new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(product + "/" + version)))),
                new XElement("Version", version),
                new XElement("DownloadUrls", new XElement("Item", string.Format("http://127.0.0.1:{0}{1}Packages/{2}/{3}/", Port, BasePath, product, version))),
                new XElement("Packages", packages.Select(package =>
                {
                    byte[] zip = Zip(package.Value);
                    return new XElement("Item",
                        new XElement("Name", package.Key),
                        new XElement("FileName", PackageFileName(product, version, package.Key)),
                        new XElement("FileSize", zip.Length),
                        new XElement("FileHash", Hash(zip)),
                        new XElement("Files", package.Value.Select(file => new XElement("Item",
                            new XElement("InstallationPath", string.Empty),
                            new XElement("FileName", file.Key),
                            new XElement("FileHash", Hash(File.ReadAllBytes(file.Value))),
                            new XElement("Flag", string.Empty)))),
                        new XElement("Flag", string.Empty));
                })),
                new XElement("PreInstallAction", string.Empty),
                new XElement("PostInstallAction", string.Empty));
        }

        /// <summary>
        /// The packages of a version, each a list of (file name, source path). ShopManager versions
        /// hold a "Program" package (the client program) and a "Content" package (the version's folder).
        /// </summary>
        static List<KeyValuePair<string, List<KeyValuePair<string, string>>>> GetPackages(string product, string version)
        {
            var packages = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            Version parsed;
            Func<string, string, List<KeyValuePair<string, string>>> folder = (path, pattern) => Directory.GetFiles(path, pattern)
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new KeyValuePair<string, string>(Path.GetFileName(f), f)).ToList();

            if (product == LauncherProduct && LauncherFolder != null &&
                AssemblyName.GetAssemblyName(Path.Combine(LauncherFolder, LauncherProgram)).Version.ToString() == version)
            {
                packages.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>("Launcher",
                    folder(LauncherFolder, "*.*").Where(f => f.Key.EndsWith(".exe") || f.Key.EndsWith(".dll") || f.Key.EndsWith(".config")).ToList()));
            }
            else if (product == ClientProduct && Version.TryParse(version ?? string.Empty, out parsed) &&
                Directory.Exists(Path.Combine(DataFolder, product, version)))
            {
                packages.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>("Program",
                    new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(ClientProgram, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ClientProgram)) }));
                packages.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>("Content", folder(Path.Combine(DataFolder, product, version), "*")));
            }
            return packages;
        }

        static string PackageFileName(string product, string version, string package)
        {
            return string.Format("{0}-{1}-{2}.zip", product, version, package);
        }

        /// <summary>
        /// Zips the files; entries take the files' own times, so the same files give the same zip.
        /// </summary>
        static byte[] Zip(List<KeyValuePair<string, string>> files)
        {
            MemoryStream stream = new MemoryStream();
            using (ZipOutputStream zip = new ZipOutputStream(stream))
            {
                zip.IsStreamOwner = false;
                zip.UseZip64 = UseZip64.Off;
                foreach (var file in files)
                {
                    byte[] data = File.ReadAllBytes(file.Value);
                    zip.PutNextEntry(new ZipEntry(ZipEntry.CleanName(file.Key)) { DateTime = File.GetLastWriteTime(file.Value), Size = data.Length });
                    zip.Write(data, 0, data.Length);
                    zip.CloseEntry();
                }
                zip.Finish();
            }
            return stream.ToArray();
        }

        static string Hash(byte[] data)
        {
            return BitConverter.ToString(SHA256.Create().ComputeHash(data)).Replace("-", string.Empty);
        }

        static byte[] Xml(XElement element)
        {
            return Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "utf-8", null), element).ToString());
        }
    }
}

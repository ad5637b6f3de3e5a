/*
 * An empty XML data class, declared with no members.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.CodeDom.Compiler;

namespace Protractor.AutoUpdater.Shared
{
	public class PackageUrls
	{
	}
}

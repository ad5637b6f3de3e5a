using System;
using System.IO;
using System.Xml.Schema;

namespace Protractor.Shared.Schema
{
	/// <summary>
	/// Reads the XML schema that an assembly embeds for a type as "&lt;TypeName&gt;.xsd".
	/// </summary>
	public static class SchemaHelper
	{
		/// <returns>The schema, or null when the type's assembly embeds none.</returns>
		public static XmlSchema GetSchemaFromResource(Type type)
		{
			foreach (string name in type.Assembly.GetManifestResourceNames())
			{
				if (!name.EndsWith("." + type.Name + ".xsd", StringComparison.OrdinalIgnoreCase))
				{
					continue;
				}
				using (Stream stream = type.Assembly.GetManifestResourceStream(name))
				{
					return XmlSchema.Read(stream, null);
				}
			}
			return null;
		}
	}
}

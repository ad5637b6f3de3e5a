using System;
using System.Collections.Specialized;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.IO;
using System.Text;
using System.ComponentModel;
using Protractor.Shared;


namespace Protractor.Shared.Security
{
	/// <summary>
	/// This class is auto-generated from XSD.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/ClientNET/Data")]
	public class Identity : System.IComparable, System.IComparable<Identity>, System.ICloneable
	{
		
		#region Additional Methods

		public Permissions GetConsolidatedPermissions()
		{
			Permissions consolidatedPermissions = new Permissions();
			HybridDictionary permissionIndex = new HybridDictionary();

			// iterate principal's permission
			if (this.Principal != null && this.Principal.Permissions != null)
				this.ConsolidationPermission(consolidatedPermissions, permissionIndex, this.Principal.Permissions, this.Principal);

			// iterating assigned roles' permissions
			if (this.Roles != null)
				foreach (Principal role in this.Roles.ItemCollection)
				{
					if(!role.Header.IsDataDeleted && role.Permissions != null)
						this.ConsolidationPermission(consolidatedPermissions, permissionIndex, role.Permissions, role);
				}

			return consolidatedPermissions;
		}

		private void ConsolidationPermission(Permissions targetPermissions, HybridDictionary permissionIndex, Permissions sourcePermissions, Principal ownerPrincipal)
		{
			if (targetPermissions == null || permissionIndex == null || sourcePermissions == null)
				return;

			string permissionKey;

			foreach (Permission p in sourcePermissions.ItemCollection)
			{
				permissionKey = string.Format("|{0}|{1}|{2}|{3}|{4}|",
					p.ServiceModule, p.Class, p.Category, p.Name, p.TargetReference);

				if (permissionIndex.Contains(permissionKey))
				{
					Permission consolidatedPermission = permissionIndex[permissionKey] as Permission;
					if (consolidatedPermission != null && PermissionValueComparePriority(p, consolidatedPermission) > 0)
					{
						consolidatedPermission.Value = p.Value;
						consolidatedPermission.OwnerPrincipal = ownerPrincipal;
					}
				}
				else
				{
					Permission np = p.Clone() as Permission;
					np.OwnerPrincipal = ownerPrincipal;
					targetPermissions.ItemCollection.Add(np);
					permissionIndex.Add(permissionKey, np);
				}
			}
		}

		private int PermissionValueComparePriority(Permission valueX, Permission valueY)
		{
			if (valueX.ServiceModule != valueY.ServiceModule || valueX.Class != valueY.Class || 
				valueX.Category != valueY.Category || valueX.Name != valueY.Name || valueX.TargetReference != valueY.TargetReference)
				throw new ArgumentException("Cannot compare different permissions!");

			int px = this.GetPermissionPriority(valueX.ServiceModule, valueX.Name, valueX.Value);
			int py = this.GetPermissionPriority(valueY.ServiceModule, valueY.Name, valueY.Value);
			return px.CompareTo(py);
		}

		private int GetPermissionPriority(string serviceModule, string permissionName, string permissionValue)
		{
			switch (permissionValue)
			{
				case "DenyAllChildren": return 6;
				case "DenyAll": return 5;
				case "Deny": return 4;
				case "AllowAllChildren": return 3;
				case "AllowAll": return 2;
				case "Allow": return 1;
				default: return 0;
			}
		}
		#endregion
		
		#region Fields
		
		protected ProtractorDataHeader _header = new ProtractorDataHeader();
		protected System.Guid _id = System.Guid.Empty;
		protected Principal _principal = new Principal();
		protected Principals _roles = new Principals();

		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the header.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual ProtractorDataHeader Header
		{
			get { return this._header; }
			set { this._header = value; }
		}
		
		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual System.Guid ID
		{
			get { return this._id; }
			set { this._id = value; }
		}
		
		/// <summary>
		/// Gets or sets the principal.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual Principal Principal
		{
			get { return this._principal; }
			set { this._principal = value; }
		}
		
		/// <summary>
		/// Gets or sets the roles.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual Principals Roles
		{
			get { return this._roles; }
			set { this._roles = value; }
		}
		#endregion


		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			Identity that = null;
			try
			{
				that = (Identity)obj;
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			return this.CompareTo(that);
		}


		public int CompareTo(Identity that)
		{
			if (this.Header != null && that.Header != null && this.Header.GetType().GetInterface("System.IComparable") != null)
			{
				if (((System.IComparable)this.Header).CompareTo(that.Header) != 0)
				{
					return ((System.IComparable)this.Header).CompareTo(that.Header);
				} 
			}
			else if(this.Header != null && that.Header == null)
				return 1;
			else if(this.Header == null && that.Header != null)
				return -1;
			if (this.ID.CompareTo(that.ID) != 0)
			{
				return this.ID.CompareTo(that.ID);
			}
			if (this.Principal != null && that.Principal != null && this.Principal.GetType().GetInterface("System.IComparable") != null)
			{
				if (((System.IComparable)this.Principal).CompareTo(that.Principal) != 0)
				{
					return ((System.IComparable)this.Principal).CompareTo(that.Principal);
				} 
			}
			else if(this.Principal != null && that.Principal == null)
				return 1;
			else if(this.Principal == null && that.Principal != null)
				return -1;
			if (this.Roles != null && that.Roles != null && this.Roles.GetType().GetInterface("System.IComparable") != null)
			{
				if (((System.IComparable)this.Roles).CompareTo(that.Roles) != 0)
				{
					return ((System.IComparable)this.Roles).CompareTo(that.Roles);
				} 
			}
			else if(this.Roles != null && that.Roles == null)
				return 1;
			else if(this.Roles == null && that.Roles != null)
				return -1;
			return 0;
		}
		#endregion

		#region ICloneable Members

		public virtual void CopyFrom(Identity value)
		{
			if (value.Header != null && value.Header.GetType().GetInterface("System.ICloneable") != null)
			{
				this.Header = (ProtractorDataHeader)((System.ICloneable)value.Header).Clone();
			} 
			else
			{
				this.Header = null;
			}
			this.ID = value.ID;
			if (value.Principal != null && value.Principal.GetType().GetInterface("System.ICloneable") != null)
			{
				this.Principal = (Principal)((System.ICloneable)value.Principal).Clone();
			} 
			else
			{
				this.Principal = null;
			}
			if (value.Roles != null && value.Roles.GetType().GetInterface("System.ICloneable") != null)
			{
				this.Roles = (Principals)((System.ICloneable)value.Roles).Clone();
			} 
			else
			{
				this.Roles = null;
			}
		}


		public virtual object Clone()
		{ 
			Identity that = new Identity();
			that.CopyFrom(this);
			return that;
		}
		#endregion

		#region Xml Serialization
		

		#region SerializeXml (to String)

		/// <summary>Serializes the object</summary>
		/// <returns>The object serialized into an xml string</returns>
		public string SerializeXml()
		{
			return this.SerializeXml(this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <returns>Serializes the object with supplied base-type into an xml string</returns>
		public string SerializeXml(System.Type baseType)
		{
			return this.SerializeXml(baseType, false);
		}

		/// <summary>Serializes the object</summary>
		/// <param name="prettify">whether to prettify the output</param>
		/// <returns>Serializes the object into an xml string</returns>
		public string SerializeXml(bool prettify)
		{
			return this.SerializeXml(this.GetType(), prettify);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		/// <returns>Serializes the object with supplied base-type into an xml string</returns>
		public string SerializeXml(System.Type baseType, bool prettify)
		{
			MemoryStream s = new MemoryStream();
			this.SerializeXml(s, baseType, prettify);
			s.Position = 0;
			StreamReader sr = new StreamReader(s, Encoding.UTF8);
			return sr.ReadToEnd();
		}
		#endregion

		#region SerializeXml (to XmlDocument)

		/// <summary>Serializes the object</summary>
		public void SerializeXml(XmlDocument document)
		{
			this.SerializeXml(document, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		public void SerializeXml(XmlDocument document, System.Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}

		/// <summary>Serializes the object</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, this.GetType(), prettify);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(XmlDocument document, System.Type baseType, bool prettify)
		{
			MemoryStream s = new MemoryStream();
			this.SerializeXml(s, baseType, prettify);
			s.Position = 0;
			document.Load(s);
		}
		#endregion

		#region SerializeXml (to byte array)

		/// <summary>Serializes the object</summary>
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		public void SerializeXml(out byte[] data, System.Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		/// <summary>Serializes the object</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, this.GetType(), prettify);
		}

		/// <summary>Serializes the object with supplied base-type</summary>
		/// <param name="prettify">Whether to prettify the output</param>
		public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
		{
			MemoryStream s = new MemoryStream();
			this.SerializeXml(s, baseType, prettify);
			data = s.ToArray();
		}
		#endregion

		#region SerializeXml (to specified output stream)

		/// <summary>Serializes the object to a steam.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream)
		{
			this.SerializeXml(stream, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type to a steam.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream, System.Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}

		/// <summary>The prettify output.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream, bool prettify)
		{
			this.SerializeXml(stream, this.GetType(), prettify);
		}

		/// <summary>The prettify output with supplied base-type.</summary>
		/// <param name="stream">The stream to serialize to</param>
		public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			System.Xml.XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			this.SerializeXml(xmlWriter, baseType);
		}
		#endregion

		#region SerializeXml (to specified TextWriter)

		/// <summary>Serializes the object to a steam.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			this.SerializeXml(textWriter, this.GetType(), false);
		}

		/// <summary>Serializes the object with supplied base-type to a steam.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}

		/// <summary>The prettify output.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, this.GetType(), prettify);
		}

		/// <summary>The prettify output with supplied base-type.</summary>
		/// <param name="textWriter">The stream to serialize to</param>
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = NewLineHandling.Entitize;
			if (prettify)
				settings.Indent = true;
			System.Xml.XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
			this.SerializeXml(xmlWriter, baseType);
		}
		#endregion

		#region SerializeXml (to XmlWriter)

		/// <summary>The serialize to the specified XmlWriter.</summary>
		/// <param name="xmlWriter">The XmlWriter to serialize to</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, this.GetType());
		}

		/// <summary>The serialize to the specified XmlWriter with supplied base-type.</summary>
		/// <param name="xmlWriter">The XmlWriter to serialize to</param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
		{
			if (baseType == null)
				baseType = this.GetType();
			System.Xml.Serialization.XmlSerializer xsz = new System.Xml.Serialization.XmlSerializer(baseType);
			xsz.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
		#endregion

		#region Deserialize (from string)

		/// <summary>Deserializes a string to a Identity object</summary>
		/// <param name="xml">The input string</param>
		/// <returns>The resulting Identity object</returns>
		public static Identity DeserializeXml(string xml)
		{
			return DeserializeXml(new StringReader(xml));
		}
		#endregion

		#region Deserialize (from byte array)

		/// <summary>Deserializes a buffer, representing an utf-8 encoded xml string, to a Identity object</summary>
		/// <param name="data">The inpub buffer with utf-8 encoded xml</param>
		/// <returns>The resulting Identity object</returns>
		public static Identity DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}
		#endregion

		#region Deserialize (from steam)

		/// <summary>Deserializes a steam, to an object object</summary>
		/// <param name="stream">The input steam with utf-8 encoded xml</param>
		/// <returns>The resulting Identity object</returns>
		public static Identity DeserializeXml(System.IO.Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return Identity.DeserializeXml(XmlReader.Create(stream, settings));
		}
		#endregion

		#region Deserialize (from TextReader)

		/// <summary>Deserializes a buffer, representing an utf-8 encoded xml string, to a object object</summary>
		/// <param name="textReader">The inpub TextReader with utf-8 encoded xml</param>
		/// <returns>The resulting Identity object</returns>
		public static Identity DeserializeXml(System.IO.TextReader textReader)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return Identity.DeserializeXml(XmlReader.Create(textReader, settings));
		}
		#endregion

		#region Deserialize (from XmlReader)

		/// <summary>Deserializes a XmlReader to a Identity instance</summary>
		/// <param name="xmlReader">The supplied XmlReader to deserialize from</param>
		/// <returns>The resulting Identity object</returns>
		public static Identity DeserializeXml(System.Xml.XmlReader xmlReader) 
		{
			System.Xml.Serialization.XmlSerializer xsz = new System.Xml.Serialization.XmlSerializer(new Identity().GetType());
			return (Identity)xsz.Deserialize(xmlReader);
		}
		#endregion
		#endregion

	}
}

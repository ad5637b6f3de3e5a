/*
 * Models one connection setting. Category and Name are written as XML attributes and Value as the
 * element's text. Properties are ordered ordinally by category, then name, then value, and copied
 * shallowly.
 */
namespace Protractor.Shared.Connection
{
	using System;
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	/// <summary>
	/// One named value of a connection, grouped by category.
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public class ConnectionProperty : IComparable, IComparable<ConnectionProperty>, ICloneable
	{
		protected string _category = string.Empty;

		[XmlAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Category
		{
			get { return this._category; }
			set { this._category = value; }
		}

		protected string _name = string.Empty;

		[XmlAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		protected string _value = string.Empty;

		[XmlText()]
		public virtual string Value
		{
			get { return this._value; }
			set { this._value = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// "as" yields null both for null and for any other type, so either case throws
			// ArgumentException.
			ConnectionProperty that = obj as ConnectionProperty;
			if(that == null)
				throw new ArgumentException("Invalid type!", "obj");

			return CompareTo(that);
		}

		/// <summary>
		/// Each later key matters only when the earlier ones are equal. For example, ("Db", "Port")
		/// sorts before ("Db", "User") whatever their values.
		/// </summary>
		public int CompareTo(ConnectionProperty that)
		{
			int result = string.CompareOrdinal(this.Category, that.Category);
			if(result == 0)
				result = string.CompareOrdinal(this.Name, that.Name);
			if(result == 0)
				result = string.CompareOrdinal(this.Value, that.Value);
			return result;
		}

		public virtual object Clone()
		{
			// A shallow copy is enough because all three fields are strings.
			return this.MemberwiseClone();
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Protractor.Shared
{
	[GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.7186.41771")]
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
	public class UnitValue : IComparable, IComparable<UnitValue>, System.ICloneable
	{
		/// <remarks>factor for KM to Miles</remarks>
		private const decimal FactorKmToMile = 0.621371192237m;

		public class TimeUnits
		{
			public const string Day = "Day";
			public const string Month = "Month";
		}

		protected decimal _value = default(decimal);
		protected bool _valueSpecified = default(bool);
		protected string _valueString = default(string);
		protected string _unit = string.Empty;

		public UnitValue() {}
		
		public UnitValue(decimal value, string unit) 
		{ 
			Value = value;
			ValueSpecified = true;
			Unit = unit;
		}

		/// <summary>
		///	Calculates the date with interval from reference date 
		/// </summary>
		public DateTime CalculateIntervalDate(DateTime referenceDate)
		{
			if (Unit == TimeUnits.Day)
			{
				return referenceDate.AddDays(Convert.ToInt32(Value));
			}
			else if (Unit == TimeUnits.Month)
			{
				return referenceDate.AddMonths(Convert.ToInt32(Value));
			}
			return referenceDate;
		}

		/// <summary>
		/// Converts kilometers to miles, 1km = 0.62137mile
		/// </summary>
		/// <param name="value">kilometers</param>
		/// <returns>miles</returns>
		public static decimal KilometerToMile(decimal value)
		{
			return value * FactorKmToMile;
		}

		/// <summary>
		///  Converts miles to kilometer, 1mile = 1.609344km
		/// </summary>
		/// <param name="value">miles</param>
		/// <returns>kilometers</returns>
		public static decimal MileToKilometer(decimal value)
		{
			return value / FactorKmToMile;
		}

        public string GetDisplayText()
        {
            return GetDisplayText(null);
        }

		public string GetDisplayText(string valueFormatString)
        {
            if (string.IsNullOrEmpty(valueFormatString))
            {
				if (ValueString != null)
				{
                    return string.Format("{0} {1}", ValueString, Unit).Trim();
                }
                else
				{
                    return string.Format("{0} {1}", Value, Unit).Trim();
                }
            }
            else
            {
				if (ValueSpecified)
				{
                    return string.Format("{0} {1}", Value.ToString(valueFormatString), Unit).Trim();
                }
                else
				{
                    return string.Format("{0} {1}", Value, Unit).Trim();
                }
            }
        }

        public override string ToString()
        {
            return GetDisplayText();
        }
		
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual decimal Value
		{
			get { return _value;}
			set { _value = value;}
		}

		[XmlIgnore()]
		public virtual bool ValueSpecified
		{
			get { return _valueSpecified;}
			set { _valueSpecified = value;}
		}

		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string ValueString
		{
			get { return _valueString;}
			set { _valueString = value;}
		}

		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public virtual string Unit
		{
			get { return _unit;}
			set { _unit = value;}
		}

		public int ValueInt
		{
			get { return Convert.ToInt32(Value); }
			set { Value = Convert.ToDecimal(value); }
		}


		#region IComparable Members
		public virtual int CompareTo(object obj) 
		{ 
			UnitValue that = null;
			try { that = (UnitValue)obj; }
			catch (Exception) { throw new ArgumentException("Invalid type!", "obj"); }
			return this.CompareTo(that);
		} 
		#endregion 

		public int CompareTo(UnitValue that) 
		{
			if (this.Value.CompareTo(that.Value) != 0) return this.Value.CompareTo(that.Value);
			
			if (this.ValueSpecified.CompareTo(that.ValueSpecified) != 0) return this.ValueSpecified.CompareTo(that.ValueSpecified);
			
			if (this.ValueString != null) 
			{
				if (this.ValueString.CompareTo(that.ValueString) != 0) return this.ValueString.CompareTo(that.ValueString);
			}
			else if (that.ValueString != null) return -1;
			
			if (this.Unit != null) 
			{
				if (this.Unit.CompareTo(that.Unit) != 0) return this.Unit.CompareTo(that.Unit);
			}
			else if (that.Unit != null) return -1;
			
			return 0;
		}

		#region ICloneable Members
		public virtual void CopyFrom(UnitValue value)
		{
			this.Value = value.Value;
			this.ValueSpecified = value.ValueSpecified;
			this.ValueString = value.ValueString;
			this.Unit = value.Unit;	
		}

		public virtual object Clone()
		{
			UnitValue clone = new UnitValue();
			clone.CopyFrom(this);
			return clone;
		} 
		#endregion 
				
		#region Serialize/Deserialize
		public string SerializeXml() 
		{ 
			return this.SerializeXml(this.GetType(), false);                
		} 

		public string SerializeXml(Type baseType) 
		{ 
			return this.SerializeXml(baseType, false);                
		} 

		public string SerializeXml(bool prettify) 
		{ 
			return this.SerializeXml(this.GetType(), prettify);                
		} 

		public string SerializeXml(Type baseType, bool prettify) 
		{ 
			MemoryStream stream = new MemoryStream(); 
			this.SerializeXml(stream, baseType, prettify); 
			stream.Position = 0x00; 
			StreamReader textReader = new StreamReader(stream, System.Text.Encoding.UTF8); 
			return textReader.ReadToEnd(); 
		} 

		public void SerializeXml(XmlDocument document) 
		{ 
			this.SerializeXml(document, this.GetType(), false);            
		} 

		public void SerializeXml(XmlDocument document, Type baseType) 
		{ 
			this.SerializeXml(document, baseType, false);            
		} 

		public void SerializeXml(XmlDocument document, bool prettify) 
		{ 
			this.SerializeXml(document, this.GetType(), prettify);            
		} 

		public void SerializeXml(XmlDocument document, Type baseType, bool prettify) 
		{ 
			MemoryStream stream = new MemoryStream(); 
			this.SerializeXml(stream, baseType, prettify); 
			stream.Position = 0x00; 
			document.Load(stream); 
		} 

		public void SerializeXml(out byte[] data) 
		{ 
			this.SerializeXml(out data, this.GetType(), false);            
		} 

		public void SerializeXml(out byte[] data, Type baseType) 
		{ 
			this.SerializeXml(out data, baseType, false);            
		} 

		public void SerializeXml(out byte[] data, bool prettify) 
		{ 
			this.SerializeXml(out data, this.GetType(), prettify);            
		} 

		public void SerializeXml(out byte[] data, Type baseType, bool prettify) 
		{ 
			MemoryStream stream = new MemoryStream(); 
			this.SerializeXml(stream, baseType, prettify); 
			data = stream.ToArray(); 
		} 

		public void SerializeXml(Stream stream) 
		{ 
			this.SerializeXml(stream, this.GetType(), false);            
		} 

		public void SerializeXml(Stream stream, Type baseType) 
		{ 
			this.SerializeXml(stream, baseType, false);            
		} 

		public void SerializeXml(Stream stream, bool prettify) 
		{ 
			this.SerializeXml(stream, this.GetType(), prettify);            
		} 

		public void SerializeXml(Stream stream, Type baseType, bool prettify) 
		{ 
			XmlWriterSettings settings = new XmlWriterSettings(); 
			settings.Encoding = System.Text.Encoding.UTF8; 
			settings.NewLineHandling = NewLineHandling.Entitize; 
			if (prettify) settings.Indent = true; 
			XmlWriter writer = XmlWriter.Create(stream, settings); 
			this.SerializeXml(writer, baseType); 
		} 

		public void SerializeXml(TextWriter textWriter) 
		{ 
			this.SerializeXml(textWriter, this.GetType(), false);            
		} 

		public void SerializeXml(TextWriter textWriter, Type baseType) 
		{ 
			this.SerializeXml(textWriter, baseType, false);            
		} 

		public void SerializeXml(TextWriter textWriter, bool prettify) 
		{ 
			this.SerializeXml(textWriter, this.GetType(), prettify);            
		} 

		public void SerializeXml(TextWriter textWriter, Type baseType, bool prettify) 
		{ 
			XmlWriterSettings settings = new XmlWriterSettings(); 
			settings.Encoding = System.Text.Encoding.UTF8; 
			settings.NewLineHandling = NewLineHandling.Entitize; 
			if (prettify) settings.Indent = true; 
			XmlWriter writer = XmlWriter.Create(textWriter, settings); 
			this.SerializeXml(writer, baseType); 
		} 

		public void SerializeXml(XmlWriter xmlWriter) 
		{ 
			this.SerializeXml(xmlWriter, this.GetType());            
		} 

		public void SerializeXml(XmlWriter xmlWriter, Type baseType) 
		{ 
			if (baseType == null) baseType = this.GetType(); 
			XmlSerializer serializer = new XmlSerializer(baseType); 
			serializer.Serialize(xmlWriter, this); 
			xmlWriter.Close(); 
		} 

		//Deserialize
		public static UnitValue DeserializeXml(string xml) 
		{ 
			return UnitValue.DeserializeXml(new StringReader(xml)); 
		} 

		public static UnitValue DeserializeXml(byte[] data) 
		{ 
			return UnitValue.DeserializeXml(new MemoryStream(data)); 
		} 

		public static UnitValue DeserializeXml(Stream stream) 
		{ 
			XmlReaderSettings settings = new XmlReaderSettings(); 
			settings.ConformanceLevel = ConformanceLevel.Fragment; 
			settings.IgnoreWhitespace = false; 
			return UnitValue.DeserializeXml(XmlReader.Create(stream, settings)); 
		} 

		public static UnitValue DeserializeXml(TextReader textReader) 
		{ 
			XmlReaderSettings settings = new XmlReaderSettings(); 
			settings.ConformanceLevel = ConformanceLevel.Fragment; 
			settings.IgnoreWhitespace = false; 
			return UnitValue.DeserializeXml(XmlReader.Create(textReader, settings)); 
		} 

		public static UnitValue DeserializeXml(XmlReader xmlReader) 
		{ 
			XmlSerializer ser = new XmlSerializer(new UnitValue().GetType()); 
			return ((UnitValue)(ser.Deserialize(xmlReader))); 
		}
		#endregion 
    }
}

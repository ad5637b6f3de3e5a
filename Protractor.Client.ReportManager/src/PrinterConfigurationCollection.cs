using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Protractor.Client.ReportManager
{
	/// <summary>
	///  Customized PrinterConfiguration collection class. This class functions like a strongly-typed collection of PrinterConfiguration objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Protractor.CodeGenerator", "1.0.3023.29547"), System.SerializableAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("PrinterConfigurationCollection", Namespace = "", IsNullable = false)]
	public class PrinterConfigurationCollection : System.Collections.CollectionBase, System.IComparable, System.ICloneable
	{

		/// <summary>
		///  Adds an instance of type PrinterConfiguration to the end of this PrinterConfigurationCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterConfiguration to be added to the end of this PrinterConfigurationCollection.
		/// </param>
		public virtual int Add(PrinterConfiguration value)
		{
			return List.Add(value);
		}

		/// <summary>
		///  Adds the elements of a PrinterConfigurationCollection to the end of this PrinterConfigurationCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterConfigurationCollection whose elements are to be added to the end of this PrinterConfigurationCollection.
		/// </param>
		public virtual void AddRange(PrinterConfigurationCollection value)
		{
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext()) {
				Add((PrinterConfiguration) enumerator.Current);
			}
		}

		/// <summary>
		///  Determines whether a specfic PrinterConfiguration value is in this PrinterConfigurationCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterConfiguration value to locate in this PrinterConfigurationCollection.
		/// </param>
		/// <returns> 
		///  true if value is found in this PrinterConfigurationCollection;
		///  false otherwise.
		/// </returns>
		public virtual bool Contains(PrinterConfiguration value)
		{
			return List.Contains(value);
		}

		/// <summary>
		///  Removes the first occurrence of a specific PrinterConfiguration from this PrinterConfigurationCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterConfiguration value to remove from this PrinterConfigurationCollection.
		/// </param>
		public virtual void Remove(PrinterConfiguration value)
		{
			List.Remove(value);
		}

		/// <summary>
		///  Inserts an element into the PrinterConfigurationCollection at the specified index
		/// </summary>
		/// <param name="index">
		///  The index at which the PrinterConfiguration is to be inserted.
		/// </param>
		/// <param name="value">
		///  The PrinterConfiguration to insert.
		/// </param>
		public virtual void Insert(int index, PrinterConfiguration value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		///  Returns the index of a specified item in the collection
		/// </summary>
		/// <param name="value">
		///  The PrinterConfiguration to locate in the PrinterConfigurationCollection.
		/// </param>
		/// <returns>
		///  The index of the value parameter in the PrinterConfigurationCollection, if found; otherwise, -1.
		/// </returns>
		public virtual int IndexOf(PrinterConfiguration value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Sets the value at the specified index
		/// </summary>
		public virtual PrinterConfiguration this[int index]
		{
			get
			{
				return (PrinterConfiguration) List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public virtual void Clone(PrinterConfigurationCollection value)
		{
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext()) {
				Add((PrinterConfiguration) ((PrinterConfiguration) enumerator.Current).Clone());
			}
		}

		public virtual void Sort(System.Collections.IComparer comparer)
		{
			InnerList.Sort(comparer);
		}

		public virtual int CompareTo(object obj)
		{
			PrinterConfigurationCollection collection = null;
			try {
				collection = (PrinterConfigurationCollection) obj;
			} catch (System.Exception) {
				throw new System.ArgumentException("Invalid type!", "obj");
			}
			if (this.Count != collection.Count) {
			    return 1;
			}
			for (int i = 0; i < this.Count; i++) {
				if (this[i].CompareTo(collection[i]) != 0) {
				    return this[i].CompareTo(collection[i]);
				}
			}
			return 0;
		}

		public virtual object Clone()
		{
			PrinterConfigurationCollection clone = new PrinterConfigurationCollection();
			clone.Clone(this);
			return clone;
		}

        public string SerializeXml()
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{
				this.SerializeXml(stream);
				stream.Position = 0;
				using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
			}
        }

        public void SerializeXml(out byte[] data)
        {
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{
				this.SerializeXml(stream);
				data = stream.ToArray();
			}
        }

        public void SerializeXml(System.IO.Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
            this.SerializeXml(xmlWriter);
        }

        public void SerializeXml(System.IO.TextWriter textWriter)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings);
            this.SerializeXml(xmlWriter);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}

        public static PrinterConfigurationCollection DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

        public static PrinterConfigurationCollection DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

        public static PrinterConfigurationCollection DeserializeXml(System.IO.Stream stream)
		{
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
		}

        public static PrinterConfigurationCollection DeserializeXml(System.IO.TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();

            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static PrinterConfigurationCollection DeserializeXml(System.Xml.XmlReader xmlReader)
		{
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(new PrinterConfigurationCollection().GetType());
			return (PrinterConfigurationCollection) serializer.Deserialize(xmlReader);
		}
	}
}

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
	///  Customized PrinterPaperSetting collection class. This class functions like a strongly-typed collection of PrinterPaperSetting objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Protractor.CodeGenerator", "1.0.3023.29547"), System.SerializableAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("PrinterPaperSettingCollection", Namespace = "", IsNullable = false)]
	public class PrinterPaperSettingCollection : System.Collections.CollectionBase, System.IComparable, System.ICloneable
	{

		/// <summary>
		///  Adds an instance of type PrinterPaperSetting to the end of this PrinterPaperSettingCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterPaperSetting to be added to the end of this PrinterPaperSettingCollection.
		/// </param>
		public virtual int Add(PrinterPaperSetting value)
		{
			return List.Add(value);
		}

		/// <summary>
		///  Adds the elements of a PrinterPaperSettingCollection to the end of this PrinterPaperSettingCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterPaperSettingCollection whose elements are to be added to the end of this PrinterPaperSettingCollection.
		/// </param>
		public virtual void AddRange(PrinterPaperSettingCollection value)
		{
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext()) {
				Add((PrinterPaperSetting) enumerator.Current);
			}
		}

		/// <summary>
		///  Determines whether a specfic PrinterPaperSetting value is in this PrinterPaperSettingCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterPaperSetting value to locate in this PrinterPaperSettingCollection.
		/// </param>
		/// <returns> 
		///  true if value is found in this PrinterPaperSettingCollection;
		///  false otherwise.
		/// </returns>
		public virtual bool Contains(PrinterPaperSetting value)
		{
			return List.Contains(value);
		}

		/// <summary>
		///  Removes the first occurrence of a specific PrinterPaperSetting from this PrinterPaperSettingCollection.
		/// </summary>
		/// <param name="value"> 
		///  The PrinterPaperSetting value to remove from this PrinterPaperSettingCollection.
		/// </param>
		public virtual void Remove(PrinterPaperSetting value)
		{
			List.Remove(value);
		}

		/// <summary>
		///  Inserts an element into the PrinterPaperSettingCollection at the specified index
		/// </summary>
		/// <param name="index">
		///  The index at which the PrinterPaperSetting is to be inserted.
		/// </param>
		/// <param name="value">
		///  The PrinterPaperSetting to insert.
		/// </param>
		public virtual void Insert(int index, PrinterPaperSetting value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		///  Returns the index of a specified item in the collection
		/// </summary>
		/// <param name="value">
		///  The PrinterPaperSetting to locate in the PrinterPaperSettingCollection.
		/// </param>
		/// <returns>
		///  The index of the value parameter in the PrinterPaperSettingCollection, if found; otherwise, -1.
		/// </returns>
		public virtual int IndexOf(PrinterPaperSetting value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Sets the value at the specified index
		/// </summary>
		public virtual PrinterPaperSetting this[int index]
		{
			get
			{
				return (PrinterPaperSetting) List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public virtual void Clone(PrinterPaperSettingCollection value)
		{
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext()) {
				Add((PrinterPaperSetting) ((PrinterPaperSetting) enumerator.Current).Clone());
			}
		}

		public virtual void Sort(System.Collections.IComparer comparer)
		{
			InnerList.Sort(comparer);
		}

		public virtual int CompareTo(object obj)
		{
			PrinterPaperSettingCollection collection = null;
			try {
				collection = (PrinterPaperSettingCollection) obj;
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
			PrinterPaperSettingCollection clone = new PrinterPaperSettingCollection();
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

        public static PrinterPaperSettingCollection DeserializeXml(string xml)
		{
			return DeserializeXml(new System.IO.StringReader(xml));
		}

        public static PrinterPaperSettingCollection DeserializeXml(byte[] data)
		{
			return DeserializeXml(new System.IO.MemoryStream(data));
		}

        public static PrinterPaperSettingCollection DeserializeXml(System.IO.Stream stream)
		{
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(stream, settings));
		}

        public static PrinterPaperSettingCollection DeserializeXml(System.IO.TextReader textReader)
        {
            XmlReaderSettings settings = new XmlReaderSettings();

            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(XmlReader.Create(textReader, settings));
        }

        public static PrinterPaperSettingCollection DeserializeXml(System.Xml.XmlReader xmlReader)
		{
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(new PrinterPaperSettingCollection().GetType());
			return (PrinterPaperSettingCollection) serializer.Deserialize(xmlReader);
		}
	}
}

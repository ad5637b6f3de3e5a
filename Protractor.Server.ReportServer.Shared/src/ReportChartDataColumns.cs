using System;
using System.ComponentModel;
using System.IO;
using System.Security.Permissions;
using System.Text;
using System.Xml;
using System.Xml.Schema;

	#pragma warning disable 1591

	namespace Protractor.Server.ReportServer.Shared {
		using System;
		using System.Xml.Serialization;
		
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/NET/Report")]
		public class ReportChartDataColumns : System.IComparable, System.IComparable<ReportChartDataColumns>, ICloneable {
			
			protected ColumnCollection _columnCollection = new ColumnCollection();

			protected string _dummy;
			

	    public void ReadXml(System.Xml.XmlReader reader)
	    {
	      reader.MoveToContent();

	      if (reader.NodeType != XmlNodeType.Element) return;

	      int depth = reader.Depth;
	      if (reader.IsEmptyElement) { reader.Read(); return; }

	      while (reader.Read())
	      {
	        if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth) { reader.Read(); break; }
	        switch (reader.Name)
	        {
	          case "Column":
	            ColumnCollection.Add(reader.ReadString());
	            break;
	        }
	      }
	    }


	    [System.Xml.Serialization.XmlElementAttribute("Column", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual ColumnCollection ColumnCollection {
	      get {
	        return this._columnCollection;
	      }
	      set {
	        this._columnCollection = value;
	      }
	    }


	    [System.Xml.Serialization.XmlAttributeAttribute()]
	    public virtual string Dummy {
	      get {
	        return this._dummy;
	      }
	      set {
	        this._dummy = value;
	      }
	    }

	

		
	    public virtual int CompareTo(Object obj) {

			ReportChartDataColumns that = null;
			try {
				that = (ReportChartDataColumns)obj;
			} catch (Exception) {
				throw new ArgumentException("Invalid type!","obj");
			}
			return CompareTo(that);
		}

	    


		
		public int CompareTo(ReportChartDataColumns that) {
			
			if (this.ColumnCollection != null && that.ColumnCollection != null &&
				(this.ColumnCollection.GetType().GetInterface("System.IComparable") != null)) {
							
				if (((IComparable)this.ColumnCollection).CompareTo(that.ColumnCollection) != 0) {
										
					return ((IComparable)this.ColumnCollection).CompareTo(that.ColumnCollection);
				}
							
			} else if (this.ColumnCollection != null && that.ColumnCollection == null) {
						
				return 1;
			} else if (this.ColumnCollection == null && that.ColumnCollection != null) {
						
				return -1;
			}


			if (Dummy != null) {
						
				if (((IComparable)Dummy).CompareTo(that.Dummy) != 0) {
										
					return ((IComparable)Dummy).CompareTo(that.Dummy);
				}					
			} else if (that.Dummy != null) {
								
				return -1;
			}

			return 0;
		}
				
		/// <summary>
		/// Copies the contents of the specified ReportChartDataColumns to this instance.
		/// </summary>
		public virtual void CopyFrom(ReportChartDataColumns value) {
					
			if (value.ColumnCollection != null && 
				(value.ColumnCollection.GetType().GetInterface("System.ICloneable") != null)) {
						
				this.ColumnCollection = (ColumnCollection) ((ICloneable) value.ColumnCollection).Clone();
			} else {
						
				this.ColumnCollection = default(ColumnCollection);
			}
					
			this.Dummy = value.Dummy;
		}
				
				
		/// <summary>
		/// Creates a new ReportChartDataColumns that is a copy of the current instance.
		/// </summary>
		public virtual object Clone() {
					
			ReportChartDataColumns clone = new ReportChartDataColumns();
			clone.CopyFrom(this);
					
			return clone;
		}
			
		
					
		/// <summary>
		/// Serializes current ReportChartDataColumns object into an XML encoded string.
		/// </summary>
		/// <returns>string containing the runtime type XML document data.</returns>
		public string SerializeXml() {
							
			return SerializeXml(GetType());
		}
					
		/// <summary>
		/// Serializes current ReportChartDataColumns object into an XML encoded string.
		/// </summary>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		/// <returns>string containing the XML document data based on baseType.</returns>
		public string SerializeXml(Type baseType) {
							
			return SerializeXml(baseType, false);
		}
					
		/// <summary>
		/// Serializes current ReportChartDataColumns object into an XML encoded string.
		/// </summary>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		/// <returns>string containing the runtime type XML document data.</returns>
		public string SerializeXml(Boolean prettify) {
							
				return SerializeXml(GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes current ReportChartDataColumns object into an XML encoded string.
		/// </summary>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		/// <returns>string containing the XML document data based on baseType.</returns>
		public string SerializeXml(Type baseType, Boolean prettify) {
							
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		public void SerializeXml(XmlDocument document) {
					
			SerializeXml(document, this.GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(XmlDocument document, Type baseType) {
					
			SerializeXml(document, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		public void SerializeXml(XmlDocument document, Boolean prettify) {
					
			SerializeXml(document, this.GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(XmlDocument document, Type baseType, Boolean prettify) {
					
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			document.Load(stream);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		public void SerializeXml(out byte[] data) {
					
			SerializeXml(out data, GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(out byte[] data, Type baseType) {
					
			SerializeXml(out data, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(out byte[] data, Boolean prettify) {
					
			SerializeXml(out data, GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(out byte[] data, Type baseType, Boolean prettify) {
					
			MemoryStream stream = new MemoryStream();
			SerializeXml(stream, baseType, prettify);
			data = stream.ToArray();
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		public void SerializeXml(Stream stream) {
					
			SerializeXml(stream, GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(Stream stream, Type baseType) {
					
			SerializeXml(stream, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(Stream stream, Boolean prettify) {
					
			SerializeXml(stream, GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(Stream stream, Type baseType, Boolean prettify) {
					
			XmlWriterSettings settings = new XmlWriterSettings();
				settings.Encoding = Encoding.UTF8;
				settings.NewLineHandling = NewLineHandling.Entitize;
				if (prettify) {
										
					settings.Indent = true;
				}
					
			XmlWriter writer = XmlWriter.Create(stream, settings);
			SerializeXml(writer, baseType);			
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		public void SerializeXml(TextWriter textWriter) {
					
			SerializeXml(textWriter, GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType) {
					
			SerializeXml(textWriter, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(TextWriter textWriter, Boolean prettify) {
					
			SerializeXml(textWriter, GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(TextWriter textWriter, Type baseType, Boolean prettify) {
				
			XmlWriterSettings settings = new XmlWriterSettings();
				settings.Encoding = Encoding.UTF8;
				settings.NewLineHandling = NewLineHandling.Entitize;
				if (prettify) {
										
					settings.Indent = true;
				}
					
			XmlWriter writer = XmlWriter.Create(textWriter, settings);
			SerializeXml(writer, baseType);			
		}

		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified XmlWriter object.
		/// </summary>
		/// <param name="xmlWriter">The target XmlWriter instance.</param>
		public void SerializeXml(XmlWriter xmlWriter) {
					
			SerializeXml(xmlWriter, GetType());
		}
					
		/// <summary>
		/// Serializes the current ReportChartDataColumns object into the specified XmlWriter object.
		/// </summary>
		/// <param name="xmlWriter">The target XmlWriter instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(XmlWriter xmlWriter, Type baseType) {
					
			if (baseType == null) {
					
				baseType = GetType();
			}
					
			XmlSerializer serializer = new XmlSerializer(baseType);
			serializer.Serialize(xmlWriter, this);
			xmlWriter.Close();
		}
			

		/// <summary>
		/// Deserializes an XML encoded string and returns a populated ReportChartDataColumns object.
		/// </summary>
		/// <returns>An instance of ReportChartDataColumns.</returns>
		public static ReportChartDataColumns DeserializeXml(String xml) {
						
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes an XML encoded string and returns a populated ReportChartDataColumns object.
		/// </summary>
		/// <returns>An instance of ReportChartDataColumns.</returns>
		public static ReportChartDataColumns DeserializeXml(Byte[] data) {
						
			return DeserializeXml(new MemoryStream(data));
		}
					
		/// <summary>
		/// Deserializes the content of the supplied Stream object and returns a populated ReportChartDataColumns object.
		/// </summary>
		/// <returns>An instance of ReportChartDataColumns.</returns>
		public static ReportChartDataColumns DeserializeXml(Stream stream) {
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, readerSettings));
		}
					
		/// <summary>
		/// Deserializes the content of the supplied TextReader object and returns a populated ReportChartDataColumns object.
		/// </summary>
		/// <returns>An instance of ReportChartDataColumns.</returns>
		public static ReportChartDataColumns DeserializeXml(TextReader textReader) {
						
			XmlReaderSettings readerSettings = new XmlReaderSettings();
				readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
				readerSettings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, readerSettings));
		}


		/// <summary>
		/// Deserializes the content of the supplied XmlReader object and returns a populated ReportChartDataColumns object.
		/// </summary>
		/// <returns>An instance of ReportChartDataColumns.</returns>
		public static ReportChartDataColumns DeserializeXml(XmlReader xmlReader) {
					
			XmlSerializer serializer = new XmlSerializer(new ReportChartDataColumns().GetType());
			return (ReportChartDataColumns) serializer.Deserialize(xmlReader);
		}
		}
	}

	#pragma warning restore 1591

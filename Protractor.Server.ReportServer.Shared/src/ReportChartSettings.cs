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
		public class ReportChartSettings : System.IComparable, System.IComparable<ReportChartSettings>, ICloneable {

			public const String LegendLocationNone = "";

			public const String LegendLocationLeft = "Left";

			public const String LegendLocationRight = "Right";

			public const String LegendLocationTop = "Top";

			public const String LegendLocationBottom = "Bottom";

			public const String DataLabelNone = "";

			public const String DataLabelData = "Data";

			public const String DataLabelSeriesAndData = "SeriesAndData";
			
			protected string _headerText = string.Empty;

			protected string _footerText = string.Empty;

			protected string _legendLocation = string.Empty;

			protected string _dataLabel = string.Empty;

			protected int _view3DDepth;

			protected int _viewColorAlpha;
			

	    public void ReadXml(System.Xml.XmlReader reader)
	    {
	      reader.MoveToContent();

	      if (reader.NodeType != XmlNodeType.Element) return;

	      int depth = reader.Depth;
	      while (reader.Read() && reader.Depth > depth)
	      {
	        switch (reader.Name)
	        {
	          case "HeaderText":
	            HeaderText = reader.ReadString();
	            break;

	          case "FooterText":
	            FooterText = reader.ReadString();
	            break;

	          case "LegendLocation":
	            LegendLocation = reader.ReadString();
	            break;

	          case "DataLabel":
	            DataLabel = reader.ReadString();
	            break;

	          case "View3DDepth":
	            int v3dd;
	            if (int.TryParse(reader.ReadString(), out v3dd))
	            {
	              View3DDepth = v3dd;
	            }
	            break;

	          case "ViewColorAlpha":
	            int vca;
	            if (int.TryParse(reader.ReadString(), out vca))
	            {
	              ViewColorAlpha = vca;
	            }
	            break;
	        }
	      }

	      if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth) reader.Read();
	    }


	    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual string HeaderText {
	      get {
	        return this._headerText;
	      }
	      set {
	        this._headerText = value;
	      }
	    }


	    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual string FooterText {
	      get {
	        return this._footerText;
	      }
	      set {
	        this._footerText = value;
	      }
	    }


	    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual string LegendLocation {
	      get {
	        return this._legendLocation;
	      }
	      set {
	        this._legendLocation = value;
	      }
	    }


	    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual string DataLabel {
	      get {
	        return this._dataLabel;
	      }
	      set {
	        this._dataLabel = value;
	      }
	    }


	    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual int View3DDepth {
	      get {
	        return this._view3DDepth;
	      }
	      set {
	        this._view3DDepth = value;
	      }
	    }


	    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public virtual int ViewColorAlpha {
	      get {
	        return this._viewColorAlpha;
	      }
	      set {
	        this._viewColorAlpha = value;
	      }
	    }

	

		
	    public virtual int CompareTo(Object obj) {

			ReportChartSettings that = null;
			try {
				that = (ReportChartSettings)obj;
			} catch (Exception) {
				throw new ArgumentException("Invalid type!","obj");
			}
			return CompareTo(that);
		}

	    


		
		public int CompareTo(ReportChartSettings that) {
			
			if (HeaderText != null) {
						
				if (((IComparable)HeaderText).CompareTo(that.HeaderText) != 0) {
										
					return ((IComparable)HeaderText).CompareTo(that.HeaderText);
				}					
			} else if (that.HeaderText != null) {
								
				return -1;
			}


			if (FooterText != null) {
						
				if (((IComparable)FooterText).CompareTo(that.FooterText) != 0) {
										
					return ((IComparable)FooterText).CompareTo(that.FooterText);
				}					
			} else if (that.FooterText != null) {
								
				return -1;
			}


			if (LegendLocation != null) {
						
				if (((IComparable)LegendLocation).CompareTo(that.LegendLocation) != 0) {
										
					return ((IComparable)LegendLocation).CompareTo(that.LegendLocation);
				}					
			} else if (that.LegendLocation != null) {
								
				return -1;
			}


			if (DataLabel != null) {
						
				if (((IComparable)DataLabel).CompareTo(that.DataLabel) != 0) {
										
					return ((IComparable)DataLabel).CompareTo(that.DataLabel);
				}					
			} else if (that.DataLabel != null) {
								
				return -1;
			}


			if (((IComparable)View3DDepth).CompareTo(that.View3DDepth) != 0) {
								
				return ((IComparable)View3DDepth).CompareTo(that.View3DDepth);
			}


			if (((IComparable)ViewColorAlpha).CompareTo(that.ViewColorAlpha) != 0) {
								
				return ((IComparable)ViewColorAlpha).CompareTo(that.ViewColorAlpha);
			}

			return 0;
		}
				
		/// <summary>
		/// Copies the contents of the specified ReportChartSettings to this instance.
		/// </summary>
		public virtual void CopyFrom(ReportChartSettings value) {
					
			this.HeaderText = value.HeaderText;
					
			this.FooterText = value.FooterText;
					
			this.LegendLocation = value.LegendLocation;
					
			this.DataLabel = value.DataLabel;
					
			this.View3DDepth = value.View3DDepth;
					
			this.ViewColorAlpha = value.ViewColorAlpha;
		}
				
				
		/// <summary>
		/// Creates a new ReportChartSettings that is a copy of the current instance.
		/// </summary>
		public virtual object Clone() {
					
			ReportChartSettings clone = new ReportChartSettings();
			clone.CopyFrom(this);
					
			return clone;
		}
			
		
					
		/// <summary>
		/// Serializes current ReportChartSettings object into an XML encoded string.
		/// </summary>
		/// <returns>string containing the runtime type XML document data.</returns>
		public string SerializeXml() {
							
			return SerializeXml(GetType());
		}
					
		/// <summary>
		/// Serializes current ReportChartSettings object into an XML encoded string.
		/// </summary>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		/// <returns>string containing the XML document data based on baseType.</returns>
		public string SerializeXml(Type baseType) {
							
			return SerializeXml(baseType, false);
		}
					
		/// <summary>
		/// Serializes current ReportChartSettings object into an XML encoded string.
		/// </summary>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		/// <returns>string containing the runtime type XML document data.</returns>
		public string SerializeXml(Boolean prettify) {
							
				return SerializeXml(GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes current ReportChartSettings object into an XML encoded string.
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
		/// Serializes the current ReportChartSettings object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		public void SerializeXml(XmlDocument document) {
					
			SerializeXml(document, this.GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(XmlDocument document, Type baseType) {
					
			SerializeXml(document, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into XmlDocument.
		/// </summary>
		/// <param name="document">The XmlDocument instance.</param>
		public void SerializeXml(XmlDocument document, Boolean prettify) {
					
			SerializeXml(document, this.GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into XmlDocument.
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
		/// Serializes the current ReportChartSettings object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		public void SerializeXml(out byte[] data) {
					
			SerializeXml(out data, GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(out byte[] data, Type baseType) {
					
			SerializeXml(out data, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into XML encoded byte array.
		/// </summary>
		/// <param name="data">The byte array variable to serialize XML into.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(out byte[] data, Boolean prettify) {
					
			SerializeXml(out data, GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into XML encoded byte array.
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
		/// Serializes the current ReportChartSettings object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		public void SerializeXml(Stream stream) {
					
			SerializeXml(stream, GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(Stream stream, Type baseType) {
					
			SerializeXml(stream, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified Stream object.
		/// </summary>
		/// <param name="stream">The target Stream instance.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(Stream stream, Boolean prettify) {
					
			SerializeXml(stream, GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified Stream object.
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
		/// Serializes the current ReportChartSettings object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		public void SerializeXml(TextWriter textWriter) {
					
			SerializeXml(textWriter, GetType(), false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		/// <param name="baseType">The instance System.Type to use a base for serialization.</param>
		public void SerializeXml(TextWriter textWriter, Type baseType) {
					
			SerializeXml(textWriter, baseType, false);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified TextWriter object.
		/// </summary>
		/// <param name="textWriter">The target TextWriter instance.</param>
		/// <param name="prettify">Flag to prettify output (ie. indent=true)</param>
		public void SerializeXml(TextWriter textWriter, Boolean prettify) {
					
			SerializeXml(textWriter, GetType(), prettify);
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified TextWriter object.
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
		/// Serializes the current ReportChartSettings object into the specified XmlWriter object.
		/// </summary>
		/// <param name="xmlWriter">The target XmlWriter instance.</param>
		public void SerializeXml(XmlWriter xmlWriter) {
					
			SerializeXml(xmlWriter, GetType());
		}
					
		/// <summary>
		/// Serializes the current ReportChartSettings object into the specified XmlWriter object.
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
		/// Deserializes an XML encoded string and returns a populated ReportChartSettings object.
		/// </summary>
		/// <returns>An instance of ReportChartSettings.</returns>
		public static ReportChartSettings DeserializeXml(String xml) {
						
			return DeserializeXml(new StringReader(xml));
		}

		/// <summary>
		/// Deserializes an XML encoded string and returns a populated ReportChartSettings object.
		/// </summary>
		/// <returns>An instance of ReportChartSettings.</returns>
		public static ReportChartSettings DeserializeXml(Byte[] data) {
						
			return DeserializeXml(new MemoryStream(data));
		}
					
		/// <summary>
		/// Deserializes the content of the supplied Stream object and returns a populated ReportChartSettings object.
		/// </summary>
		/// <returns>An instance of ReportChartSettings.</returns>
		public static ReportChartSettings DeserializeXml(Stream stream) {
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(stream, readerSettings));
		}
					
		/// <summary>
		/// Deserializes the content of the supplied TextReader object and returns a populated ReportChartSettings object.
		/// </summary>
		/// <returns>An instance of ReportChartSettings.</returns>
		public static ReportChartSettings DeserializeXml(TextReader textReader) {
						
			XmlReaderSettings readerSettings = new XmlReaderSettings();
				readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
				readerSettings.IgnoreWhitespace = false;

			return DeserializeXml(XmlReader.Create(textReader, readerSettings));
		}


		/// <summary>
		/// Deserializes the content of the supplied XmlReader object and returns a populated ReportChartSettings object.
		/// </summary>
		/// <returns>An instance of ReportChartSettings.</returns>
		public static ReportChartSettings DeserializeXml(XmlReader xmlReader) {
					
			XmlSerializer serializer = new XmlSerializer(new ReportChartSettings().GetType());
			return (ReportChartSettings) serializer.Deserialize(xmlReader);
		}
		}
	}

	#pragma warning restore 1591

using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web;
using System.Collections;

namespace Protractor.AutoUpdater.Shared
{
    /// <summary>
    /// A description of an element of type ClientInstallation
    /// </summary>
    [GeneratedCode( "Protractor.Xsd.CodeGenerator", "1.0.7186.41771" )]
    [Serializable]
    [XmlType( Namespace = "http://www.protractor.com/ProtractorNET/Data" )]
    [DesignerCategory( "code" )]
    public class ClientInstallation
        : IComparable, IComparable<ClientInstallation>, ICloneable
    {
        protected String _version = String.Empty;
        protected String _path = String.Empty;
        protected DateTime _lastLaunched = DateTime.MinValue;
        private Boolean _revoked = false;

        /// <summary>
        /// True if this client installation was revoked and cannot be used anymore.
        /// </summary>
        [XmlIgnore()]
        public Boolean Revoked
        {
            get { return _revoked; }
            set { _revoked = value; }
        }

        /// <summary>
        /// Returns the version of the client as a System.Version object. If the version is invalid, this returns null.
        /// </summary>
        public Version GetVersion()
        {
            Version ver = null;
            try
            {
                ver = new Version( this.Version );
            }
            catch
            {
                
            }

            return ver;
        }
        
        /// <summary>
        /// A description of the version attribute
        /// </summary>
        [XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public virtual String Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// A description of the path attribute
        /// </summary>
        [XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public virtual String Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// A description of the lastLaunched attribute
        /// </summary>
        [XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public virtual DateTime LastLaunched
        {
            get { return _lastLaunched; }
            set { _lastLaunched = value; }
        }

        public virtual int CompareTo( object obj )
        {
            ClientInstallation casted = null;
            try
            {
                casted = ( ClientInstallation )obj;
            }
            catch( Exception )
            {
                throw new ArgumentException( "Invalid type!", "obj" );
            }

            return this.CompareTo( casted );
        }

        public int CompareTo( ClientInstallation that )
        {
            if( this.Version != null )
            {
                if( this.Version.CompareTo( that.Version ) != 0 )
                {
                    return this.Version.CompareTo( that.Version );
                }
            }
            else
            {
                if( that.Version != null )
                {
                    return -1;
                }
            }

            if( this.Path != null )
            {
                if( this.Path.CompareTo( that.Path ) != 0 )
                {
                    return this.Path.CompareTo( that.Path );
                }
            }
            else
            {
                if( that.Path != null )
                {
                    return -1;
                }
            }

            if( this.LastLaunched.CompareTo( that.LastLaunched ) != 0 )
            {
                return this.LastLaunched.CompareTo( that.LastLaunched );
            }

            return 0;
        }

        public virtual void CopyFrom( ClientInstallation value )
        {
            this.Version = value.Version;
            this.Path = value.Path;
            this.LastLaunched = value.LastLaunched;
        }


        /// <summary>
        /// A sorter that sorts client installation by version
        /// </summary>
        public class VersionComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                var xsi = x as ClientInstallation;
                var ysi = y as ClientInstallation;

                if (xsi == null || xsi.GetVersion() == null)
                {
                    return -1;
                }

                if (ysi == null || ysi.GetVersion() == null)
                {
                    return 1;
                }

                return xsi.GetVersion().CompareTo(ysi.GetVersion());
            }
        }


        public virtual object Clone()
        {
            ClientInstallation newObject = new ClientInstallation();
            newObject.CopyFrom( this );

            return newObject;
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml()
        {
            return this.SerializeXml( this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml( Type baseType )
        {
            return this.SerializeXml( baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml( Boolean prettify )
        {
            return this.SerializeXml( this.GetType(), prettify );
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml( Type baseType, Boolean prettify )
        {
            MemoryStream ms = new MemoryStream();
            this.SerializeXml( ms, baseType, prettify );
            ms.Position = 0;

            StreamReader stream = new StreamReader( ms, Encoding.UTF8 );
            return stream.ReadToEnd();
        }

        /// <summary>
        /// Serialize an instance of this object to an XmlDocument
        /// </summary>
        public void SerializeXml( XmlDocument document )
        {
            this.SerializeXml( document, this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XmlDocument
        /// </summary>
        public void SerializeXml( XmlDocument document, Type baseType )
        {
            this.SerializeXml( document, baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XmlDocument
        /// </summary>
        public void SerializeXml( XmlDocument document, Boolean prettify )
        {
            this.SerializeXml( document, this.GetType(), prettify );
        }

        /// <summary>
        /// Serialize an instance of this object to an XmlDocument
        /// </summary>
        public void SerializeXml( XmlDocument document, Type baseType, Boolean prettify )
        {
            MemoryStream ms = new MemoryStream();
            this.SerializeXml( ms, baseType, prettify );
            ms.Position = 0;

            document.Load( ms );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out Byte[] data )
        {
            this.SerializeXml( out data, this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out Byte[] data, Type baseType )
        {
            this.SerializeXml( out data, baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out Byte[] data, Boolean prettify )
        {
            this.SerializeXml( out data, this.GetType(), prettify );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out Byte[] data, Type baseType, Boolean prettify )
        {
            MemoryStream ms = new MemoryStream();
            this.SerializeXml( ms, baseType, prettify );
            data = ms.ToArray();
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( Stream stream )
        {
            this.SerializeXml( stream, this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( Stream stream, Type baseType )
        {
            this.SerializeXml( stream, baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( Stream stream, Boolean prettify )
        {
            this.SerializeXml( stream, this.GetType(), prettify );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( Stream stream, Type baseType, Boolean prettify )
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if( prettify == true )
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create( stream, settings );
            this.SerializeXml( xmlWriter, baseType );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( TextWriter textWriter )
        {
            this.SerializeXml( textWriter, this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( TextWriter textWriter, Type baseType )
        {
            this.SerializeXml( textWriter, baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( TextWriter textWriter, Boolean prettify )
        {
            this.SerializeXml( textWriter, this.GetType(), prettify );
        }

        /// <summary>
        /// Serialize an instance of this object to an XML stream
        /// </summary>
        public void SerializeXml( TextWriter textWriter, Type baseType, Boolean prettify )
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.NewLineHandling = NewLineHandling.Entitize;
            if( prettify == true )
            {
                settings.Indent = true;
            }

            XmlWriter xmlWriter = XmlWriter.Create( textWriter, settings );
            this.SerializeXml( xmlWriter, baseType );
        }

        /// <summary>
        /// Serialize an instance of this object using an XML writer
        /// </summary>
        public void SerializeXml( XmlWriter xmlWriter )
        {
            this.SerializeXml( xmlWriter, this.GetType() );
        }

        /// <summary>
        /// Serialize an instance of this object using an XML writer
        /// </summary>
        public void SerializeXml( XmlWriter xmlWriter, Type baseType )
        {
            if( baseType == null )
            {
                baseType = this.GetType();
            }

            XmlSerializer serializer = new XmlSerializer( baseType );
            serializer.Serialize( xmlWriter, this );

            xmlWriter.Close();
        }

        /// <summary>
        /// Deserialize into an instance of this object from XML
        /// </summary>
        public static ClientInstallation DeserializeXml( String xml )
        {
            return ClientInstallation.DeserializeXml( new StringReader( xml ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an array of bytes
        /// </summary>
        public static ClientInstallation DeserializeXml( Byte[] data )
        {
            return ClientInstallation.DeserializeXml( new MemoryStream( data ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an XML stream
        /// </summary>
        public static ClientInstallation DeserializeXml( Stream stream )
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ClientInstallation.DeserializeXml( XmlReader.Create( stream, settings ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an XML stream
        /// </summary>
        public static ClientInstallation DeserializeXml( TextReader textReader )
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ClientInstallation.DeserializeXml( XmlReader.Create( textReader, settings ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object using an XML reader
        /// </summary>
        public static ClientInstallation DeserializeXml( XmlReader xmlReader )
        {
            var serializer = new XmlSerializer( new ClientInstallation().GetType() );
            return ( ClientInstallation )serializer.Deserialize( xmlReader );
        }
    }
}

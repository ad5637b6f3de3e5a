using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web;
using System.Linq;
using System.Collections.Generic;

namespace Protractor.AutoUpdater.Shared
{
    /// <summary>
    /// A description of an element of type ClientInstallations
    /// </summary>
    [GeneratedCode( "Protractor.Xsd.CodeGenerator", "1.0.7186.41771" )]
    [Serializable]
    [XmlType( Namespace = "http://www.protractor.com/ProtractorNET/Data" )]
    [DesignerCategory( "code" )]
    public class ClientInstallations
        : IComparable, IComparable<ClientInstallations>, ICloneable
    {
        protected ClientInstallationCollection _itemCollection = new ClientInstallationCollection();
        protected String _dummy;

        public ClientInstallation ItemByVersion(Version version)
        {
            foreach (var clientInstallation in this.ItemCollection) {
                if (clientInstallation.GetVersion() != null && clientInstallation.GetVersion() == version) {
                    return clientInstallation;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the best installation of the client within the range [minimumVersion, maximumVersion[.
        /// Returns NULL if no matching installation can be found.
        /// </summary>
        public ClientInstallation GetBestInstallation(Version minimumVersion, Version maximumVersion)
        {
            ClientInstallation bestInstallation = null;
            foreach (var currentInstallation in this.ItemCollection) {

                if (currentInstallation.Revoked) {
                    continue;
                }

                var currentVersion = currentInstallation.GetVersion();

                if (currentVersion == null)
                {
                    continue;
                }

                if (currentVersion < minimumVersion || currentVersion >= maximumVersion)
                {
                    continue;
                }

                if (bestInstallation == null)
                {
                    bestInstallation = currentInstallation;
                    continue;
                }

                if (currentVersion > bestInstallation.GetVersion()) 
                {
                    bestInstallation = currentInstallation;
                    continue;
                }
            }

            return bestInstallation;
        }

        /// <summary>
        /// Gets an installation based on a target version. It will first try to use an installation with the same
        /// version or the latest version less than the target version. If there are no installations with lower versions,
        /// then it will return the earliest installed version.
        /// </summary>
        public ClientInstallation GetBestReferenceInstallation(Version targetVersion)
        {
            ClientInstallation bestInstallation = null;
            foreach (var currentInstallation in this.ItemCollection) {

                var currentVersion = currentInstallation.GetVersion();

                if (currentVersion == null)
                {
                    continue;
                }

                if (currentVersion > targetVersion) // We want a version equal to our target version or before
                {
                    continue;
                }

                if (bestInstallation == null)
                {
                    bestInstallation = currentInstallation;
                    continue;
                }

                if (currentVersion > bestInstallation.GetVersion())
                {
                    bestInstallation = currentInstallation;
                    continue;
                }
            }

            // We didn't find any installs earlier than the target version, so now we'll get any install.
            if (bestInstallation == null)
            {
                foreach (var currentInstallation in this.ItemCollection)
                {

                    var currentVersion = currentInstallation.GetVersion();
                    if (currentVersion == null)
                    {
                        continue;
                    }

                    // Current version is the first installation we've found: Keep it - any installation after 
                    // this one might be better, though...
                    if (bestInstallation == null) 
                    {
                        bestInstallation = currentInstallation;
                        continue;
                    }

                    if (currentVersion < bestInstallation.GetVersion()) 
                    {
                        bestInstallation = currentInstallation;
                        continue;
                    }
                }
            }

            return bestInstallation;
        }

        /// <summary>
        /// Updates a client installation if exists, otherwise adds a new one.
        /// </summary>
        public void UpdateClientInstallation(ClientInstallation clientInstallation)
        {
            if (clientInstallation == null)
            {
                return;
            }

            var updated = false;
            foreach (var installation in this.ItemCollection)
            {
                if (installation.Version == clientInstallation.Version)
                {
                    installation.Path = clientInstallation.Path;
                    if (clientInstallation.LastLaunched > installation.LastLaunched)
                    {
                        installation.LastLaunched = clientInstallation.LastLaunched;
                    }
                    updated = true;
                    break;
                }
            }

            if (!updated)
            {
                this.ItemCollection.Add(clientInstallation);
            }
        }

        /// <summary>
        /// Sorts the ItemCollection based on versions. The lowest version is first element, followed by the rest, 
        /// until the largest element is the last.
        /// </summary>
        public void Sort()
        {
            this.ItemCollection.Sort(new ClientInstallation.VersionComparer());
        }

        /// <summary>
        /// A collection element of type ClientInstallation
        /// </summary>
        [XmlElement("Item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ClientInstallationCollection ItemCollection
        {
            get { return _itemCollection; }
            set { _itemCollection = value; }
        }

        /// <summary>
        /// A collection element of type ClientInstallation
        /// </summary>
        [XmlIgnore()]
        public virtual IEnumerable<ClientInstallation> ItemList
        {
            get { return _itemCollection.Cast<ClientInstallation>(); }
        }

        /// <summary>
        /// A description of the dummy attribute
        /// </summary>
        [XmlAttribute()]
        public virtual String Dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }

        public virtual int CompareTo( object obj )
        {
            ClientInstallations casted = null;
            try
            {
                casted = ( ClientInstallations )obj;
            }
            catch( Exception )
            {
                throw new ArgumentException( "Invalid type!", "obj" );
            }

            return this.CompareTo( casted );
        }

        public int CompareTo( ClientInstallations that )
        {
            if( this.ItemCollection != null
                && that.ItemCollection != null
                && this.ItemCollection.GetType().GetInterface( "System.IComparable" ) != null )
            {
                if( ( ( IComparable )this.ItemCollection ).CompareTo( that.ItemCollection ) != 0 )
                {
                    return ( ( IComparable )this.ItemCollection ).CompareTo( that.ItemCollection );
                }
            }
            else
            {
                if( this.ItemCollection != null && that.ItemCollection == null )
                {
                    return 1;
                }
                if( this.ItemCollection == null && that.ItemCollection != null )
                {
                    return -1;
                }
            }

            if( this.Dummy != null )
            {
                if( this.Dummy.CompareTo( that.Dummy ) != 0 )
                {
                    return this.Dummy.CompareTo( that.Dummy );
                }
            }
            else
            {
                if( that.Dummy != null )
                {
                    return -1;
                }
            }

            return 0;
        }

        public virtual void CopyFrom( ClientInstallations value )
        {
            if( value.ItemCollection != null
                && value.ItemCollection.GetType().GetInterface( "System.ICloneable" ) != null )
            {
                this.ItemCollection = ( ClientInstallationCollection )( ( ICloneable )value.ItemCollection ).Clone();
            }
            else
            {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }

        public virtual object Clone()
        {
            ClientInstallations newObject = new ClientInstallations();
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
        public static ClientInstallations DeserializeXml( String xml )
        {
            return ClientInstallations.DeserializeXml( new StringReader( xml ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an array of bytes
        /// </summary>
        public static ClientInstallations DeserializeXml( Byte[] data )
        {
            return ClientInstallations.DeserializeXml( new MemoryStream( data ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an XML stream
        /// </summary>
        public static ClientInstallations DeserializeXml( Stream stream )
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ClientInstallations.DeserializeXml( XmlReader.Create( stream, settings ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an XML stream
        /// </summary>
        public static ClientInstallations DeserializeXml( TextReader textReader )
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return ClientInstallations.DeserializeXml( XmlReader.Create( textReader, settings ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object using an XML reader
        /// </summary>
        public static ClientInstallations DeserializeXml( XmlReader xmlReader )
        {
            var serializer = new XmlSerializer( new ClientInstallations().GetType() );
            return ( ClientInstallations )serializer.Deserialize( xmlReader );
        }
    }
}

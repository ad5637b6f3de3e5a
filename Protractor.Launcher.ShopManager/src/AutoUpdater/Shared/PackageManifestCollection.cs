using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web;

namespace Protractor.AutoUpdater.Shared
{
    /// <summary>
    /// A collection of elements of type PackageManifest
    /// </summary>
    [GeneratedCode( "Protractor.Xsd.CodeGenerator", "1.0.7186.41771" )]
    [Serializable]
    [XmlType( Namespace = "http://www.protractor.com/ProtractorNET/Data" )]
    [DesignerCategory( "code" )]
    public class PackageManifestCollection
        : CollectionBase, IComparable, IComparable<PackageManifestCollection>, ICloneable
    {
        private bool _readOnly = false;

        public static PackageManifestCollection ReadOnly( PackageManifestCollection value )
        {
            PackageManifestCollection newCollection = new PackageManifestCollection();
            newCollection.AddRange( value );
            newCollection._readOnly = true;
            return newCollection;
        }

        // Clear and RemoveAt come from CollectionBase and pass through these hooks, so they
        // refuse a read-only collection too.
        protected override void OnClear()
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }

        protected override void OnRemove(int index, object value)
        {
            if (_readOnly)
            {
                throw new NotSupportedException("Collection is read-only!");
            }
        }


        public virtual object SyncRoot
        {
            get { return this.List.SyncRoot; }
        }

        public virtual bool IsReadOnly
        {
            get { return _readOnly; }
        }

        public virtual PackageManifest this[int index]
        {
            get
            {
                return ( PackageManifest )this.List[index];
            }

            set
            {
                if( _readOnly == true )
                {
                    throw new NotSupportedException( "Collection is read-only!" );
                }

                this.List[index] = value;
            }
        }

        public virtual void Insert( int index, PackageManifest value )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            this.List.Insert( index, value );
        }

        public virtual void Remove( PackageManifest value )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            this.List.Remove( value );
        }

        public virtual bool Contains( PackageManifest value )
        {
            return this.List.Contains( value );
        }

        public virtual int IndexOf( PackageManifest value )
        {
            return this.List.IndexOf( value );
        }

        public virtual int Add( PackageManifest value )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            return this.List.Add( value );
        }

        /// <summary>
        /// Adds the elements of a collection of elements of type PackageManifest to the end of this collection.
        /// </summary>
        public virtual void AddRange( System.Collections.IEnumerable collection )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            while( enumerator.MoveNext() )
            {
                this.Add( ( PackageManifest )enumerator.Current );
            }
        }

        public virtual PackageManifest[] ToArray()
        {
            return ( PackageManifest[] )this.InnerList.ToArray( typeof( PackageManifest ) );
        }

        public virtual void CopyTo( Array array, int index )
        {
            this.List.CopyTo( array, index );
        }

        /// <summary>
        /// Sorts the collection using the given IComparer
        /// </summary>
        public virtual void Sort( IComparer comparer )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            this.InnerList.Sort( comparer );
        }

        /// <summary>
        /// Reverses the sort order of the collection
        /// </summary>
        public virtual void Reverse()
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            this.InnerList.Reverse();
        }

        /// <summary>
        /// Performs a deep copy from the given collection
        /// </summary>
        public virtual void CopyFrom( PackageManifestCollection collection )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            System.Collections.IEnumerator enumerator = collection.GetEnumerator();
            while( enumerator.MoveNext() )
            {
                this.Add( (PackageManifest)((PackageManifest)enumerator.Current).Clone() );
            }
        }

        /// <summary>
        /// Moves the given object to the specified position
        /// </summary>
        public virtual void MoveTo( int index, PackageManifest source )
        {
            if( _readOnly == true )
            {
                throw new NotSupportedException( "Collection is read-only!" );
            }

            int currentIndex = this.List.IndexOf( source );

            int destinationIndex = index;

            if( currentIndex < 0 )
            {
                throw new ArgumentException( "Source data does not exist!" );
            }

            if( currentIndex < destinationIndex )
            {
                destinationIndex--;
            }

            if( index < 0 || index >= this.List.Count )
            {
                object o = this.List[currentIndex];
                this.List.RemoveAt( currentIndex );
                this.List.Add( o );
            }
            else
            {
                object o = this.List[currentIndex];
                this.List.RemoveAt( currentIndex );
                this.List.Insert( destinationIndex, o );
            }
        }



        public virtual int CompareTo( object obj )
        {
            PackageManifestCollection casted = null;
            try
            {
                casted = ( PackageManifestCollection )obj;
            }
            catch( Exception )
            {
                throw new ArgumentException( "Invalid type!", "obj" );
            }

            return CompareTo( casted );
        }



        public int CompareTo( PackageManifestCollection that )
        {
            if( this.Count != that.Count )
            {
                return 1;
            }

            for( int i = 0; i < this.Count; i++ )
            {
                if( this[i].CompareTo( that[i] ) != 0 )
                {
                    return this[i].CompareTo( that[i] );
                }
            }

            return 0;
        }


        public virtual object Clone()
        {
            PackageManifestCollection newObject = new PackageManifestCollection();
            newObject.CopyFrom( this );

            return newObject;
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml()
        {
            return SerializeXml( this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml( Type baseType )
        {
            return SerializeXml( baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object to xml
        /// </summary>
        public string SerializeXml( Boolean prettify )
        {
            return SerializeXml( this.GetType(), prettify );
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
            SerializeXml( document, this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XmlDocument
        /// </summary>
        public void SerializeXml( XmlDocument document, Type baseType )
        {
            SerializeXml( document, baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object to an XmlDocument
        /// </summary>
        public void SerializeXml( XmlDocument document, Boolean prettify )
        {
            SerializeXml( document, this.GetType(), prettify );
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
        public void SerializeXml( out byte[] data )
        {
            this.SerializeXml( out data, this.GetType(), false );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out byte[] data, Type baseType )
        {
            this.SerializeXml( out data, baseType, false );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out byte[] data, Boolean prettify )
        {
            this.SerializeXml( out data, this.GetType(), prettify );
        }

        /// <summary>
        /// Serialize an instance of this object into a byte array
        /// </summary>
        public void SerializeXml( out byte[] data, Type baseType, Boolean prettify )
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
        public static PackageManifestCollection DeserializeXml( String xml )
        {
            return PackageManifestCollection.DeserializeXml( new StringReader( xml ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an array of bytes
        /// </summary>
        public static PackageManifestCollection DeserializeXml( Byte[] data )
        {
            return PackageManifestCollection.DeserializeXml( new MemoryStream( data ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an XML stream
        /// </summary>
        public static PackageManifestCollection DeserializeXml( Stream stream )
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return PackageManifestCollection.DeserializeXml( XmlReader.Create( stream, settings ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object from an XML stream
        /// </summary>
        public static PackageManifestCollection DeserializeXml( TextReader textReader )
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return PackageManifestCollection.DeserializeXml( XmlReader.Create( textReader, settings ) );
        }

        /// <summary>
        /// Deserialize into an instance of this object using an XML reader
        /// </summary>
        public static PackageManifestCollection DeserializeXml( XmlReader xmlReader )
        {
            var serializer = new XmlSerializer( new PackageManifestCollection().GetType() );
            return ( PackageManifestCollection )serializer.Deserialize( xmlReader );
        }
    }
}

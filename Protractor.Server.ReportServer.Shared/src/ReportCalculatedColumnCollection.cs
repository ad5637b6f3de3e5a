namespace Protractor.Server.ReportServer.Shared
{

    /// <summary>
    /// Typed list of ReportCalculatedColumn items. Writes go through List so the CollectionBase
    /// hooks run, and every mutator checks _readOnly first. Items keep their insertion order unless
    /// Sort or MoveTo changes it, and that order matters to CompareTo and to the XML output.
    /// </summary>
    [global::System.Xml.Serialization.XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.3592.32275")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReportCalculatedColumnCollection : System.Collections.CollectionBase, System.IComparable, System.IComparable<ReportCalculatedColumnCollection>, System.ICloneable
    {

		/// <summary>
		/// Only ReadOnly sets this flag, and nothing clears it. Once it is set, every mutating
		/// member throws NotSupportedException. Instances built by the XmlSerializer or by Clone
		/// start writable.
		/// </summary>
		private bool _readOnly;

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.ReadOnly
		///<para></para>
		///</summary>
		///<returns>A read only wrapper for the given ReportCalculatedColumnCollection.</returns>
		public static ReportCalculatedColumnCollection ReadOnly(ReportCalculatedColumnCollection value)
		{
			// This returns a new list, not a view over value. Later changes to value do not show
			// here, but the items are the same object references, so editing an item is visible
			// through both lists.
			ReportCalculatedColumnCollection copy = new ReportCalculatedColumnCollection();
			copy.AddRange(value);
			// The flag is set only after AddRange has run, because AddRange itself throws on a
			// read-only list.
			copy._readOnly = true;
			return copy;
		}

		// Clear and RemoveAt come from CollectionBase and pass through these hooks, so they
		// refuse a read-only collection too.
		protected override void OnClear()
		{
			if (_readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
		}

		protected override void OnRemove(int index, object value)
		{
			if (_readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.SyncRoot
		///<para></para>
		///</summary>
		///<returns>
		///An object that can be used to synchronize access 
        ///to the ReportCalculatedColumnCollection.
		///</returns>
		public virtual object SyncRoot
		{
			get
			{
				// This is the lock object of the underlying list. Nothing in this class takes it,
				// so callers that share the list across threads must lock on it themselves.
				return this.List.SyncRoot;
			}
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.IsReadOnly
		///<para></para>
		///</summary>
		///<returns>Whether or not the collection is read only.</returns>
		public virtual bool IsReadOnly
		{
			get
			{
				return this._readOnly;
			}
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.Item
		///<para></para>
		///</summary>
		///<param name="index">
		///An zero-based integer index to be used when indexing into the list.</param>
		///<returns>
		///The item at a specified index.
		///</returns>
		public virtual ReportCalculatedColumn this[int index]
		{
			get
			{
				// The cast fails with InvalidCastException if a non-ReportCalculatedColumn item
				// reached the list through the untyped IList interface.
				return ((ReportCalculatedColumn)(this.List[index]));
			}
			set
			{
				if (this._readOnly)
				{
					throw new System.NotSupportedException("Collection is read-only!");
				}
				this.List[index] = value;
			}
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.Insert
		///<para></para>
		///</summary>
		///<param name="index">
		///An zero-based integer index to be used when indexing into the list.</param>
		///<param name="value">
		///An instance of ReportCalculatedColumn.</param>
		public virtual void Insert(int index, ReportCalculatedColumn value)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			this.List.Insert(index, value);
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.Remove
		///<para></para>
		///</summary>
		///<param name="value">
		///An instance of ReportCalculatedColumn.</param>
		public virtual void Remove(ReportCalculatedColumn value)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			this.List.Remove(value);
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.Contains
		///<para></para>
		///</summary>
		///<param name="value">
		///An instance of ReportCalculatedColumn.</param>
		///<returns>
		///True if value is found in the list.
		///</returns>
		public virtual bool Contains(ReportCalculatedColumn value)
		{
			return this.List.Contains(value);
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.IndexOf
		///<para></para>
		///</summary>
		///<param name="value">
		///An instance of ReportCalculatedColumn.</param>
		///<returns>
		///The index of value if found in the list.
		///</returns>
		public virtual int IndexOf(ReportCalculatedColumn value)
		{
			return this.List.IndexOf(value);
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.Add
		///<para></para>
		///</summary>
		///<param name="value">
		///An instance of ReportCalculatedColumn.</param>
		///<returns>
		///The index at which the value has been added.
		///</returns>
		public virtual int Add(ReportCalculatedColumn value)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			return this.List.Add(value);
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.AddRange
		///<para></para>
		///</summary>
		///<param name="value">
		///An instance of ReportCalculatedColumnCollection.</param>
		public virtual void AddRange(ReportCalculatedColumnCollection value)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				this.Add(((ReportCalculatedColumn)(enumerator.Current)));
			}
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.ToArray
		///<para></para>
		///</summary>
		///<returns>
		///A ReportCalculatedColumn array containing the collection's members.
		///</returns>
		public virtual ReportCalculatedColumn[] ToArray()
		{
			// The inner list is copied into a typed ReportCalculatedColumn array. An empty list
			// gives an empty array, not null.
			return ((ReportCalculatedColumn[])(this.InnerList.ToArray(typeof(ReportCalculatedColumn))));
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.CopyTo
		///<para></para>
		///</summary>
		///<param name="array">
		///Target Array</param>
		///<param name="index">
		///zero based index</param>
		///<returns>
		///void.
		///</returns>
		public virtual void CopyTo(System.Array array, int index)
		{
			this.List.CopyTo(array, index);
		}

		///<summary>
        ///Calls Sort on the inner list.  Useful for instituting 
		///custom sorting routines based on IComparer.  A readonly
		///collection cannot be sorted.
		///</summary>
		///<param name="comparer">IComparer</param>
		///<returns>void.</returns>
		///<seealso cref="System.Collections.ArrayList.Sort(System.Collections.IComparer)"/>
		public virtual void Sort(System.Collections.IComparer comparer)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			// This sorts InnerList directly, so CollectionBase's OnSet and OnValidate hooks do not
			// run for the reordering.
			this.InnerList.Sort(comparer);
		}

		/// <summary>
		/// Makes a deep copy of the given ReportCalculatedColumnCollection.
		/// </summary>
		/// <param name="value">
		/// Sorted List to Copy.
		/// </param>
		/// <remarks>Only copies the values, not the sorted/unsorted lists.</remarks>
		public virtual void CopyFrom(ReportCalculatedColumnCollection value)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			// Each item is cloned and appended after any existing items. The list is not cleared
			// first, so calling this on a non-empty list keeps the old entries in front of the
			// copies.
			System.Collections.IEnumerator enumerator = value.GetEnumerator();
			while (enumerator.MoveNext())
			{
				this.Add(((ReportCalculatedColumn)(((ReportCalculatedColumn)(enumerator.Current)).Clone())));
			}
		}

		///<summary>
		///Denotes the position of a specific child relative to the collection.
		///</summary>
		///<param name="index">desired position in the collection.
		///If negative or not less than Count, the object will be moved to the end
		///of the collection.</param>
		///<param name="source">An instance of ReportCalculatedColumn.
		///The object must be in the collection already, otherwise an
		///ArgumentException is thrown.</param>
		public virtual void MoveTo(int index, ReportCalculatedColumn source)
		{
			if (this._readOnly)
			{
				throw new System.NotSupportedException("Collection is read-only!");
			}
			// The item is found by IndexOf, which uses Equals. If equal duplicates exist, the
			// first one is moved.
			int oldindex = this.List.IndexOf(source);
			int newindex = index;
			if (oldindex < 0)
			{
				throw new System.ArgumentException("Source data does not exist!");
			}
			// When the item moves toward the end, removing it first shifts every later item down
			// by one, so the target index is lowered to match. Example: [A,B,C,D] with MoveTo(3,
			// A) gives newindex 2; after removal the list is [B,C,D], and inserting at 2 gives
			// [B,C,A,D].
			if (oldindex < newindex)
			{
				--newindex;
			}
			// DO ADD/REMOVE (i.e MOVE)
			if ((index < 0) 
						|| (index >= this.List.Count))
			{
				object temp = this.List[oldindex];
				this.List.RemoveAt(oldindex);
				this.List.Add(temp);
			}
			else
			{
				object temp = this.List[oldindex];
				this.List.RemoveAt(oldindex);
				this.List.Insert(newindex, temp);
			}
		}

		/// <summary>
		/// Returns an int whose value denotes the relative ordering that
		/// the given object has compared to this collection.
		/// </summary>
		/// <param name="obj">
		/// Another object to compare instance to.
		/// </param>
		/// <remarks>Collections are compared based on their own *unsored* collections. 
		/// Two collections are considered equal if they have the same number of items
		/// and all of the items are equal.</remarks>
		/// <returns>
		/// Less than zero if instance should be sorted before obj.
		/// Greater than zero if instance should be sorted after obj.
		/// Zero if instance is considered to be the same as obj.
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// Thrown if instance cannot be compared to obj because of differing types.
		/// </exception>
		public virtual int CompareTo(object obj)
		{
			ReportCalculatedColumnCollection that = null;
			
			try
			{
				// A cast of the wrong type is reported as ArgumentException naming obj. A null obj
				// casts without error and reaches the typed overload as null.
				that = ((ReportCalculatedColumnCollection)(obj));
			}
			catch (System.Exception)
			{
				throw new System.ArgumentException("Invalid type!","obj");
			}
			return this.CompareTo(that);
		}

		/// <summary>
		/// Gets whether the given collection is greater than, less than,
		/// or equal to instance.
		/// </summary>
		/// <param name="that">
		/// other ReportCalculatedColumnCollection to compare.
		/// </param>
		/// <returns>
		/// Less than zero if instance should be sorted before obj.
		/// Greater than zero if instance should be sorted after obj.
		/// Zero if instance is considered to be the same as obj.
		/// </returns>
		public int CompareTo(ReportCalculatedColumnCollection that)
		{
			// When the counts differ, the result is always 1, whichever list is longer. Only lists
			// of equal length are ordered item by item.
			if (this.Count != that.Count)
			{
				return 1;
			}
			for (int i=0; i<this.Count; i++)
			{
				// Items are compared pairwise in list order, and the first non-zero result from
				// ReportCalculatedColumn.CompareTo is returned. Two lists holding the same items
				// in a different order compare as unequal.
				if (this[i].CompareTo(that[i]) != 0)
				{
					return this[i].CompareTo(that[i]);
				}
			}
			return 0;
		}

		///<summary>
		///Summary for  ReportCalculatedColumnCollection.Clone
		///<para></para>
		///</summary>
		///<returns>
		///A deep copy of the sorted/unsorted lists.
		///</returns>
		public virtual object Clone()
		{
			// The clone is always writable, even when this list is read-only, and it holds cloned
			// items rather than shared ones.
			ReportCalculatedColumnCollection that = new ReportCalculatedColumnCollection();
			that.CopyFrom(this);
			return that;
		}

		/// <summary>
		/// Gets a string containing the XML serialized representation of this object.
		/// </summary>
		/// <returns>A string containing the serialized object as XML.</returns>
		public string SerializeXml()
		{
			return this.SerializeXml(this.GetType(), false);
		}

		/// <summary>
		/// Gets a string containing the XML serialized representation of this object
		/// using a base serialized type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <returns>A string containing the serialized object as XML.</returns>
		public string SerializeXml(System.Type baseType)
		{
			return this.SerializeXml(baseType, false);
		}

		/// <summary>
		/// Gets a string containing the XML serialized representation of this object.
		/// </summary>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		/// <returns>A string containing the serialized object as XML.</returns>
		public string SerializeXml(bool prettify)
		{
			return this.SerializeXml(this.GetType(), prettify);
		}
		
		/// <summary>
		/// Gets a string containing the XML serialized representation of this object
		/// using a base serialized type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		/// <returns>A string containing the serialized object as XML.</returns>
		public string SerializeXml(System.Type baseType, bool prettify)
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			// The stream is rewound before reading. SerializeXml closes only the XmlWriter, which
			// leaves the MemoryStream open and readable.
			stream.Position = 0;
			// The reader uses UTF-8 to match the encoding set on the writer. A byte-order mark, if
			// one was written, is consumed by the StreamReader and not returned in the string.
			return new System.IO.StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
		}

		/// <summary>
		/// Puts the XML representation of this object into the given XmlDocument.
		/// </summary>
		/// <param name="document">
		/// The XmlDocument to place the instance into. The document element
		/// will be removed and replaced with the instance.
		/// </param>
		public void SerializeXml(System.Xml.XmlDocument document)
		{
			this.SerializeXml(document, this.GetType(), false);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given XmlDocument
		/// using a base serialized type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="document">
		/// The XmlDocument to place the instance into. The document element
		/// will be removed and replaced with the instance.
		/// </param>
		public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType)
		{
			this.SerializeXml(document, baseType, false);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given XmlDocument.
		/// </summary>
		/// <param name="document">
		/// The XmlDocument to place the instance into. The document element
		/// will be removed and replaced with the instance.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(System.Xml.XmlDocument document, bool prettify)
		{
			this.SerializeXml(document, this.GetType(), prettify);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given XmlDocument,
		/// using a base serialized type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="document">
		/// The XmlDocument to place the instance into. The document element
		/// will be removed and replaced with the instance.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify)
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			stream.Position = 0;
			// The document's existing content is replaced by the freshly serialized XML.
			document.Load(stream);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given byte array.
		/// 
		/// Note: This method will allocate a byte array internally, so you do not need to
		/// allocate one yourself.
		/// </summary>
		/// <param name="data">
		/// Byte array to put the contents of the instance in.
		/// </param>
		public void SerializeXml(out byte[] data)
		{
			this.SerializeXml(out data, this.GetType(), false);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given byte array.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// 
		/// Note: This method will allocate a byte array internally, so you do not need to
		/// allocate one yourself.
		/// </summary>
		/// <param name="data">
		/// Byte array to put the contents of the instance in.
		/// </param>
		public void SerializeXml(out byte[] data, System.Type baseType)
		{
			this.SerializeXml(out data, baseType, false);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given byte array.
		/// 
		/// Note: This method will allocate a byte array internally, so you do not need to
		/// allocate one yourself.
		/// </summary>
		/// <param name="data">
		/// Byte array to put the contents of the instance in.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(out byte[] data, bool prettify)
		{
			this.SerializeXml(out data, this.GetType(), prettify);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given byte array.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// 
		/// Note: This method will allocate a byte array internally, so you do not need to
		/// allocate one yourself.
		/// </summary>
		/// <param name="data">
		/// Byte array to put the contents of the instance in.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(out byte[] data, System.Type baseType, bool prettify)
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.SerializeXml(stream, baseType, prettify);
			// ToArray returns only the bytes written, not the stream's spare capacity.
			data = stream.ToArray();
		}

		/// <summary>
		/// Puts the XML representation of this object into the given stream.
		/// </summary>
		/// <param name="stream">
		/// Stream to put the XML representation of the instance into.
		/// </param>
		public void SerializeXml(System.IO.Stream stream)
		{
			this.SerializeXml(stream, this.GetType(), false);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given stream.
		/// </summary>
		/// <param name="stream">
		/// Stream to put the XML representation of the instance into.
		/// </param>
		public void SerializeXml(System.IO.Stream stream, System.Type baseType)
		{
			this.SerializeXml(stream, baseType, false);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given stream.
		/// </summary>
		/// <param name="stream">
		/// Stream to put the XML representation of the instance into.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(System.IO.Stream stream, bool prettify)
		{
			this.SerializeXml(stream, this.GetType(), prettify);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given stream.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="stream">
		/// Stream to put the XML representation of the instance into.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify)
		{
			// Configure serializer.
			System.Xml.XmlWriterSettings settings 
					= new System.Xml.XmlWriterSettings();
			settings.Encoding = System.Text.Encoding.UTF8;
			// Newlines inside text are written as character entities, so they survive a round trip
			// instead of being normalized by the reader.
			settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}

			// Create serializer and xml writer.
			System.Xml.XmlWriter writer 
					= System.Xml.XmlWriter.Create(stream, settings);
			
			// Serialize.
			this.SerializeXml(writer, baseType);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given TextWriter.
		/// </summary>
		/// <param name="textWriter">
		/// Text writer to put the XML representation of the instance into.
		/// </param>
		public void SerializeXml(System.IO.TextWriter textWriter)
		{
			this.SerializeXml(textWriter, this.GetType(), false);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given TextWriter,
		/// using the given base type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="textWriter">
		/// Text writer to put the XML representation of the instance into.
		/// </param>
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType)
		{
			this.SerializeXml(textWriter, baseType, false);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given TextWriter.
		/// </summary>
		/// <param name="textWriter">
		/// Text writer to put the XML representation of the instance into.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(System.IO.TextWriter textWriter, bool prettify)
		{
			this.SerializeXml(textWriter, this.GetType(), prettify);
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given TextWriter,
		/// using a base serialized type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="textWriter">
		/// Text writer to put the XML representation of the instance into.
		/// </param>
		/// <param name="prettify">
		/// True if the XML should be formatted to be more readable.
		/// </param>
		public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify)
		{
			// Configure serializer.
			System.Xml.XmlWriterSettings settings 
					= new System.Xml.XmlWriterSettings();
			// When the target is a TextWriter, the TextWriter's own encoding is what gets declared
			// and used. The Encoding set here has no effect on the output.
			settings.Encoding = System.Text.Encoding.UTF8;
			settings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
			if (prettify)
			{
				settings.Indent = true;
			}

			// Create serializer and xml writer.
			System.Xml.XmlWriter writer 
					= System.Xml.XmlWriter.Create(textWriter, settings);
			
			// Serialize.
			this.SerializeXml(writer, baseType);
		}

		/// <summary>
		/// Puts the XML representation of this object into the given XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">
		/// XmlWriter to put the XML representation of the instance into.
		/// </param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter)
		{
			this.SerializeXml(xmlWriter, this.GetType());
		}
		
		/// <summary>
		/// Puts the XML representation of this object into the given 
		/// XmlWriter, using the given base type.
		/// 
		/// This allows objects that derive from this type to be serialized with 
		/// describing the fact that they are sub-types. When redinstatiated the orginal
		/// root type will be the root type.
		/// </summary>
		/// <param name="xmlWriter">
		/// XmlWriter to put the XML representation of the instance into.
		/// </param>
		public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType)
		{
			// Create serializer and xml writer.
			if(baseType == null)
			{
				// A null baseType falls back to the runtime type. A derived instance is then
				// written as its own type rather than as this base type.
				baseType = this.GetType();
			}
			// A new XmlSerializer is built on every call, with no caching.
			System.Xml.Serialization.XmlSerializer serializer
					= new System.Xml.Serialization.XmlSerializer(baseType);
		
			serializer.Serialize(xmlWriter, this);

			// The writer is closed here, which flushes it. A caller passing its own XmlWriter
			// cannot write to it after this call.
			xmlWriter.Close();
		}

		/// <summary>
		/// Parses out an instance of this type from a given string.
		/// </summary>
		/// <param name="xml">
		/// XML to deserialize.
		/// </param>
		/// <returns>
		/// An instance of this type.
		/// </returns>
		public static ReportCalculatedColumnCollection DeserializeXml(string xml)
		{
			return ReportCalculatedColumnCollection.DeserializeXml(new System.IO.StringReader(xml));
		}

		/// <summary>
		/// Parses out an instance of this type from a given raw data array.
		/// Assumes the array is encoded using UTF-8.
		/// </summary>
		/// <param name="data">
		/// XML to deserialize.
		/// </param>
		/// <returns>
		/// An instance of this type.
		/// </returns>
		public static ReportCalculatedColumnCollection DeserializeXml(byte[] data)
		{
			// The bytes are read by XmlReader, which detects the encoding from a byte-order mark
			// or the XML declaration. Without either, it reads them as UTF-8.
			return ReportCalculatedColumnCollection.DeserializeXml(new System.IO.MemoryStream(data));
		}

		/// <summary>
		/// Parses out an instance of this type from a given stream reader.
		/// </summary>
		/// <param name="stream">
		/// Stream to read from.
		/// </param>
		/// <returns>
		/// An instance of this type.
		/// </returns>
		public static ReportCalculatedColumnCollection DeserializeXml(System.IO.Stream stream)
		{
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			// Fragment conformance lets the reader accept input that is not a full document, for
			// example input with no XML declaration.
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportCalculatedColumnCollection.DeserializeXml(
					System.Xml.XmlReader.Create(stream, settings));
		}

		/// <summary>
		/// Parses out an instance of this type from a given TextReader instance.
		/// </summary>
		/// <param name="textReader">
		/// TextReader instance to read from.
		/// </param>
		/// <returns>
		/// An instance of this type.
		/// </returns>
		public static ReportCalculatedColumnCollection DeserializeXml(System.IO.TextReader textReader)
		{
			System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
			settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
			settings.IgnoreWhitespace = false;
			return ReportCalculatedColumnCollection.DeserializeXml(
					System.Xml.XmlReader.Create(textReader, settings));
		}

		/// <summary>
		/// Parses out an instance of this type from a given XmlReader instance.
		/// </summary>
		/// <param name="xmlReader">
		/// XmlReader instance to read from.
		/// </param>
		/// <returns>
		/// An instance of this type.
		/// </returns>
		public static ReportCalculatedColumnCollection DeserializeXml(System.Xml.XmlReader xmlReader)
		{
			// Create Serializer.
			System.Xml.Serialization.XmlSerializer serializer 
					= new System.Xml.Serialization.XmlSerializer(new ReportCalculatedColumnCollection().GetType());
			
			return ((ReportCalculatedColumnCollection)(serializer.Deserialize(xmlReader)));
		}
    }
}

/*
 * Keeps per-session timing statistics for each API, found by a key built from the request's
 * service module, function class and function name. LogAPIReply gets the entry through ItemByAPI,
 * which tries a string-keyed cache, then scans ItemCollection, then creates and appends a new
 * entry. Each reply then updates that entry's summary and latest start time, and ranks a new call
 * record into FastCalls and SlowCalls, each capped at five. The rest is XML plumbing: every
 * SerializeXml overload funnels into the XmlWriter overload and every DeserializeXml overload into
 * the XmlReader overload. ItemCollection and Dummy are the only state written to XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Protractor.Shared.Connection {

    /// <summary>
    /// Per-API timing statistics for one session, keyed by service module, function class and
    /// function name. Lookups, new entries and the FastCalls/SlowCalls updates go through
    /// SyncRoot; only the summary and the last call time are updated outside the lock.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://www.datacenter.example/DataNET/Data")]
    [System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Protractor.Xsd.CodeGenerator", "1.0.6806.680")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class APIStatisticsList : object, System.IComparable, System.IComparable<APIStatisticsList>, System.ICloneable {

        /// <summary>
        /// Backing field for the Dummy XML attribute; in this class it is only compared, copied and
        /// serialized.
        /// </summary>
        protected string _dummy;

        /// <summary>
        /// Returns the matching entry, or a newly created one. Repeated calls for the same API
        /// return the same instance, so callers update one shared record.
        /// </summary>
        public Protractor.Shared.Connection.APIStatistics ItemByAPI(Protractor.Shared.API.ProtractorAPIRequest request) {
            lock(SyncRoot) {
               
                // For ServiceModule "A", FunctionClass "B" and FunctionName "C", the key is
                // "A.B.C".
                string sKey = string.Format("{0}.{1}.{2}", request.ServiceModule, request.FunctionClass, request.FunctionName);
                // The dictionary is only a cache over ItemCollection. After deserialization or
                // CopyFrom it starts empty while ItemCollection holds items, hence the fallback
                // scan below; an entry whose item has left ItemCollection, as after a Reset, is
                // not used.
                if(_dictionary.ContainsKey(sKey) && ItemCollection.Contains(_dictionary[sKey])) {
                    return _dictionary[sKey];
                }

                // search in item collection, if we did not find it in table
                foreach(var item in ItemCollection) {
                    // The three header fields of the stored item are matched against the request.
                    // A hit refills the cache, so the next call with this key takes the fast path
                    // above.
                    if(item.API.ServiceModule == request.ServiceModule
                      && item.API.FunctionClass == request.FunctionClass
                      && item.API.FunctionName == request.FunctionName) {

                        _dictionary[sKey] = item;
                        return item;
                    }
                } //foreach

                // A new entry gets a header copied from the request and is Reset before it is
                // added, so it is never visible in ItemCollection or the cache before
                // initialization.
                var apiStats = new Protractor.Shared.Connection.APIStatistics();
                apiStats.API = new Protractor.Shared.Connection.APIHeader();
                apiStats.API.CopyFromRequest(request);
                apiStats.Reset();
                ItemCollection.Add(apiStats);

                // put it into dictionary
                _dictionary[sKey] = apiStats;
                
                return apiStats;

            } //lock
        }

        /// <summary>
        /// timeStarted is used both as the entry's latest-call time and as the record's Timestamp.
        /// serverTime becomes whole milliseconds, and ClientTime is always recorded as 0.
        /// </summary>
        public void LogAPIReply(Protractor.Shared.API.ProtractorAPIRequest request, Protractor.Shared.API.ProtractorAPIReply reply, DateTime timeStarted, TimeSpan serverTime) {
            // get stats for the called API
            var stats = ItemByAPI(request);
            if(stats == null) {
                return;
            }

            // log the time of the latest call
            if(stats.LastAPITime == DateTime.MinValue || timeStarted > stats.LastAPITime) {
                stats.LastAPITime = timeStarted;
            }

            // update count etc
            stats.Summary.Increment(Convert.ToInt32(serverTime.TotalMilliseconds), false);

            // get statistics entry for the call that we should process
            var statsEntry = new APIStatisticsEntry(request);
            statsEntry.Timestamp = timeStarted;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number,
            // so 12.5 ms gives 12 and 13.5 ms gives 14. A duration past Int32.MaxValue
            // milliseconds, about 24.8 days, throws OverflowException.
            statsEntry.ServerTime = Convert.ToInt32(serverTime.TotalMilliseconds);
            statsEntry.ClientTime = 0;
            statsEntry.Parameters = new Protractor.Shared.Connection.APIParameters();
            foreach(var par in request.Parameters) {
                // Parameters for which FromParameter returns null are dropped, so a record can
                // hold fewer parameters than the request.
                var param = APIParameter.FromParameter(par);
                if(param != null) {
                    statsEntry.Parameters.ItemCollection.Add(param);
                }
            }

            // All FastCalls and SlowCalls edits for the entry happen in this one block, so two
            // replies for the same API cannot interleave sorting and removal.
            lock(SyncRoot) {
            // and just add it to fast calls
            var removedEntries = new List<APIStatisticsEntry>();
            // Trace with five records already held: adding makes six, and Sort plus Reverse puts
            // the largest at index 0. The loop then removes one record, which can be the new one,
            // and queues it for SlowCalls. The second Reverse, after the loop, leaves FastCalls
            // smallest first.
            stats.FastCalls.ItemCollection.Add(statsEntry);
            stats.FastCalls.Sort();    // sort smallest first
            stats.FastCalls.ItemCollection.Reverse(); // to get biggest first and remove it

            // if we have too many of them, remove the biggest
            while(stats.FastCalls.ItemCollection.Count > 5) {
                removedEntries.Add(stats.FastCalls.ItemCollection[0]);
                stats.FastCalls.ItemCollection.RemoveAt(0);
            } //while

            // resort fast calls again
            stats.FastCalls.ItemCollection.Reverse();

            // put removed entries to slow calls
            foreach(var entry in removedEntries) {
                // Evicted entries have just been removed from FastCalls, so each lands in
                // SlowCalls once.
                stats.SlowCalls.ItemCollection.Add(entry);
            }

            // finally check slow calls, to make sure SOMETHING is there.
            // Note that if call was 5ms, It would have never be added to "SlowCalls" if there was smaller timing in "FastCalls"
            if(!stats.FastCalls.ItemCollection.Contains(statsEntry) && !stats.SlowCalls.ItemCollection.Contains(statsEntry)) {
                // The new call is added here only if it is in neither list yet. Together with the
                // line above, this ensures a call too slow for FastCalls still lands in SlowCalls.
                stats.SlowCalls.ItemCollection.Add(statsEntry);
            }

            // sort slow calls and remove smallest items if there is too many.
            stats.SlowCalls.Sort();
            // After the ascending Sort, index 0 is the smallest, so trimming keeps the five
            // largest. With six records, one is dropped; the final Reverse leaves SlowCalls
            // largest first.
            while(stats.SlowCalls.ItemCollection.Count > 5) {
                stats.SlowCalls.ItemCollection.RemoveAt(0);
            }

            // and resort again to get biggest first
            stats.SlowCalls.ItemCollection.Reverse();
            } //lock

        } //method

        /// <summary>
        /// Written as repeated unqualified "Item" elements. Assigning a new collection leaves old
        /// cache entries behind, but ItemByAPI's Contains check ignores them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual APIStatisticsCollection ItemCollection {
            get {
                return this._itemCollection;
            }
            set {
                this._itemCollection = value;
            }
        }

        /// <summary>
        /// Excluded from XML. Cast gives a view over the same collection rather than a copy, so
        /// enumerating it sees later changes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IEnumerable<Protractor.Shared.Connection.APIStatistics> ItemList { 
            get {
                return ((System.Collections.IEnumerable)_itemCollection).Cast<Protractor.Shared.Connection.APIStatistics>();
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public virtual string Dummy {
            get {
                return this._dummy;
            }
            set {
                this._dummy = value;
            }
        }

        /// <summary>
        /// A cast failure for a value of any other type becomes an ArgumentException. A null
        /// argument passes the cast and goes to the typed overload.
        /// </summary>
        virtual public int CompareTo(Object obj) {
            APIStatisticsList obj1 = null;

            try {
                obj1 = ((APIStatisticsList)(obj));
            }
            catch (System.Exception) {
                throw new System.ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(obj1);
        }

        /// <summary>
        /// Ordering is by ItemCollection first, and only when its runtime type implements
        /// IComparable; a null collection sorts before a non-null one. Ties, and non-comparable
        /// collections, fall through to Dummy.
        /// </summary>
        public int CompareTo(APIStatisticsList that) {
            if(ItemCollection != null && that.ItemCollection != null && ItemCollection.GetType().GetInterface("System.IComparable") != null) {
                if(((System.IComparable)(ItemCollection)).CompareTo(that.ItemCollection) != 0) {
                    return ((System.IComparable)(ItemCollection)).CompareTo(that.ItemCollection);
                }
            }
            else if(ItemCollection != null && that.ItemCollection == null) {
                return 1;
            }
            else if(ItemCollection == null && that.ItemCollection != null) {
                return -1;
            }

            // String.CompareTo is culture-sensitive and returns a positive value when that.Dummy
            // is null, so a null Dummy sorts first.
            if(Dummy != null) {
                if(((System.IComparable)(Dummy)).CompareTo(that.Dummy) != 0) {
                    return ((System.IComparable)(Dummy)).CompareTo(that.Dummy);
                }
            }
            else if(that.Dummy != null) {
                return -1;
            }

            return 0;
        } //method

        /// <summary>
        /// The collection is copied only through its ICloneable Clone; otherwise this instance ends
        /// up with a null ItemCollection. Neither the cache nor SyncRoot is copied, and this method
        /// takes no lock.
        /// </summary>
        public virtual void CopyFrom(APIStatisticsList value) {
            if(value.ItemCollection != null && value.ItemCollection.GetType().GetInterface("System.ICloneable") != null) {
                this.ItemCollection = ((APIStatisticsCollection)(((System.ICloneable)(value.ItemCollection)).Clone()));
            }
            else {
                this.ItemCollection = null;
            }
            this.Dummy = value.Dummy;
        }

        /// <summary>
        /// The clone has its own SyncRoot and an empty cache, so its first lookups go through the
        /// ItemCollection scan.
        /// </summary>
        virtual public object Clone() {
            var info = new Protractor.Shared.Connection.APIStatisticsList();
            info.CopyFrom(this);
            return info;
        }

        public string SerializeXml() {
            return SerializeXml(this.GetType(), false);
        }

        public string SerializeXml(System.Type baseType) {
            return SerializeXml(baseType, false);
        }

        public string SerializeXml(bool prettify) {
            return SerializeXml(this.GetType(), prettify);
        }

        /// <summary>
        /// The writer leaves the stream at its end, so Position is reset before reading. The UTF-8
        /// byte order mark written by the XmlWriter is detected and skipped by the StreamReader.
        /// </summary>
        public string SerializeXml(System.Type baseType, bool prettify) {
            var xmlStream = new System.IO.MemoryStream();
            SerializeXml(xmlStream, baseType, prettify);
            xmlStream.Position = 0;
            return new System.IO.StreamReader(xmlStream, System.Text.Encoding.UTF8).ReadToEnd();
        }

        public void SerializeXml(System.Xml.XmlDocument document) {
            SerializeXml(document, this.GetType(), false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType) {
            SerializeXml(document, baseType, false);
        }

        public void SerializeXml(System.Xml.XmlDocument document, bool prettify) {
            SerializeXml(document, this.GetType(), prettify);
        }

        /// <summary>
        /// Same bytes as the string overload, loaded into the given XmlDocument, which replaces its
        /// current content.
        /// </summary>
        public void SerializeXml(System.Xml.XmlDocument document, System.Type baseType, bool prettify) {
            var xmlStream = new System.IO.MemoryStream();
            SerializeXml(xmlStream, baseType, prettify);
            xmlStream.Position = 0;
            document.Load(xmlStream);
        }

        public void SerializeXml(out byte[] data) {
            SerializeXml(out data, this.GetType(), false);
        }

        public void SerializeXml(out byte[] data, System.Type baseType) {
            SerializeXml(out data, baseType, false);
        }

        public void SerializeXml(out byte[] data, bool prettify) {
            SerializeXml(out data, this.GetType(), prettify);
        }

        /// <summary>
        /// ToArray copies the whole buffer whatever the Position, so no rewind is needed; the bytes
        /// include the UTF-8 byte order mark.
        /// </summary>
        public void SerializeXml(out byte[] data, System.Type baseType, bool prettify) {
            var xmlStream = new System.IO.MemoryStream();
            SerializeXml(xmlStream, baseType, prettify);
            data = xmlStream.ToArray();
        }

        public void SerializeXml(System.IO.Stream stream) {
            SerializeXml(stream, this.GetType(), false);
        }

        public void SerializeXml(System.IO.Stream stream, System.Type baseType) {
            SerializeXml(stream, baseType, false);
        }

        public void SerializeXml(System.IO.Stream stream, bool prettify) {
            SerializeXml(stream, this.GetType(), prettify);
        }

        /// <summary>
        /// Entitize writes newlines in text as character references, so they survive a round trip
        /// unchanged. Indentation is added only when prettify is true.
        /// </summary>
        public void SerializeXml(System.IO.Stream stream, System.Type baseType, bool prettify) {
            var writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            writerSettings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if(prettify) {
                writerSettings.Indent = true;
            }
            var xmlWriter = System.Xml.XmlWriter.Create(stream, writerSettings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(System.IO.TextWriter textWriter) {
            SerializeXml(textWriter, this.GetType(), false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType) {
            SerializeXml(textWriter, baseType, false);
        }

        public void SerializeXml(System.IO.TextWriter textWriter, bool prettify) {
            SerializeXml(textWriter, this.GetType(), prettify);
        }

        /// <summary>
        /// Same writer settings as the stream overload, but the text goes to the given TextWriter.
        /// </summary>
        public void SerializeXml(System.IO.TextWriter textWriter, System.Type baseType, bool prettify) {
            var writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            writerSettings.NewLineHandling = System.Xml.NewLineHandling.Entitize;
            if(prettify) {
                writerSettings.Indent = true;
            }
            var xmlWriter = System.Xml.XmlWriter.Create(textWriter, writerSettings);
            SerializeXml(xmlWriter, baseType);
        }

        public void SerializeXml(System.Xml.XmlWriter xmlWriter) {
            SerializeXml(xmlWriter, this.GetType());
        }

        /// <summary>
        /// Every serialize path ends here. A null baseType falls back to the runtime type, and the
        /// writer is closed even when the caller supplied it, so it cannot be reused afterwards.
        /// </summary>
        public void SerializeXml(System.Xml.XmlWriter xmlWriter, System.Type baseType) {
            if(baseType == null) {
                baseType = this.GetType();
            }
            var serializer = new System.Xml.Serialization.XmlSerializer(baseType);
            serializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
        }

        public static Protractor.Shared.Connection.APIStatisticsList DeserializeXml(string xml) {
            return DeserializeXml(new System.IO.StringReader(xml));
        }

        public static Protractor.Shared.Connection.APIStatisticsList DeserializeXml(byte[] data) {
            return DeserializeXml(new System.IO.MemoryStream(data));
        }
        
        public static Protractor.Shared.Connection.APIStatisticsList DeserializeXml(System.IO.Stream stream) {
            var settings = new System.Xml.XmlReaderSettings();
            // Fragment conformance lets the reader accept input without the checks required for a
            // whole document. Whitespace is kept for the serializer.
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(stream, settings));
        }

        public static Protractor.Shared.Connection.APIStatisticsList DeserializeXml(System.IO.TextReader textReader) {
            var settings = new System.Xml.XmlReaderSettings();
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = false;
            return DeserializeXml(System.Xml.XmlReader.Create(textReader, settings));
        }
        
        public static Protractor.Shared.Connection.APIStatisticsList DeserializeXml(System.Xml.XmlReader xmlReader) {
            // XmlSerializer builds the object through its parameterless constructor, so the result
            // gets a fresh SyncRoot and an empty cache, which ItemByAPI refills by scanning.
            var serializer = new System.Xml.Serialization.XmlSerializer((new Protractor.Shared.Connection.APIStatisticsList()).GetType());
            var obj = ((Protractor.Shared.Connection.APIStatisticsList)(serializer.Deserialize(xmlReader)));
            return obj;
        }

        /// <summary>
        /// One lock per instance; it is neither serialized nor copied by CopyFrom or Clone.
        /// </summary>
        private readonly object SyncRoot = new object();
        /// <summary>
        /// Maps the "module.class.function" key to an entry in ItemCollection; only ItemByAPI reads
        /// or writes it.
        /// </summary>
        private Dictionary<string, APIStatistics> _dictionary = new Dictionary<string, APIStatistics>();

        /// <summary>
        /// Starts as an empty collection, so a new instance can log replies at once.
        /// </summary>
        protected Protractor.Shared.Connection.APIStatisticsCollection _itemCollection = new Protractor.Shared.Connection.APIStatisticsCollection();
    }
}

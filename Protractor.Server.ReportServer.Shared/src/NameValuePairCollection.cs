using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protractor.Server.ReportServer.Shared
{
    /// <summary>
    /// The rows of a NameValuePairs: this assembly's own NameValuePair, typed so XmlSerializer
    /// writes and reads them as Row elements.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.protractor.com/ProtractorNET/Report")]
    public class NameValuePairCollection : CollectionBase, ICloneable
    {
        public virtual NameValuePair this[int index]
        {
            get { return (NameValuePair)this.List[index]; }
            set { this.List[index] = value; }
        }
        public virtual int Add (NameValuePair value)
        {
            return this.List.Add(value);
        }
        public virtual object Clone ()
        {
            NameValuePairCollection copy = new NameValuePairCollection();
            foreach (NameValuePair item in this.List)
            {
                copy.Add(item == null ? null : (NameValuePair)item.Clone());
            }
            return copy;
        }
    }
}

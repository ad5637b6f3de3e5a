/*
 * Describes a session's client end point as an address string and a port, each written as an
 * unqualified XML element. Instances are ordered by address, then by port, and copied shallowly.
 */
namespace Protractor.Shared.Connection {
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // The network end point a server session was opened from
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class ClientEndPoint : IComparable, IComparable<ClientEndPoint>, ICloneable {

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual string Address { get; set; } = string.Empty;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public virtual int Port { get; set; }

        public virtual Int32 CompareTo(object obj) {
            ClientEndPoint that = obj as ClientEndPoint;
            if (that == null) {
                throw new ArgumentException("Invalid type!", "obj");
            }
            return CompareTo(that);
        }

        public Int32 CompareTo(ClientEndPoint that) {
            int result = string.CompareOrdinal(Address, that.Address);
            return result != 0 ? result : Port.CompareTo(that.Port);
        }

        public virtual object Clone() {
            // The only state is a string and an int, so a memberwise copy shares nothing that can
            // change.
            return MemberwiseClone();
        }
    }
}

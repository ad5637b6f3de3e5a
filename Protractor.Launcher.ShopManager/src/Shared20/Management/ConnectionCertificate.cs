/*
 * Holds a connection's ID and name for XML serialization. Valid is left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Protractor.Shared20.Management
{
    public class ConnectionCertificate
    {
        [XmlIgnore]
        public bool Valid { get; set; }
        public Guid ConnectionID { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
    }
}

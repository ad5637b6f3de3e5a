namespace Protractor.Shared.Connection {
    using System;
    using System.Collections.Generic;

    // A container object for multiple API Statistics elements
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class APIStatisticsCollection : List<APIStatistics>, ICloneable {

        // Creates a deep copy of the collection
        public virtual object Clone() {
            APIStatisticsCollection copy = new APIStatisticsCollection();
            foreach (APIStatistics item in this) {
                copy.Add(item == null ? null : (APIStatistics)item.Clone());
            }
            return copy;
        }
    }
}

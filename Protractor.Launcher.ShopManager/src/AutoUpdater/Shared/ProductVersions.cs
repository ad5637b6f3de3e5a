using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protractor.AutoUpdater.Shared
{
    /// <summary>
    /// 'ProductVersions' xml node: the list of product versions of a ProductVersionResult.
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class ProductVersions : IComparable, IComparable<ProductVersions>, ICloneable
    {
        protected ProductVersionCollection _itemCollection = new ProductVersionCollection();

        /// <summary>
        /// Returns the highest version within the range [minimumVersion, maximumVersion[, or null if
        /// none is listed.
        /// </summary>
        public ProductVersion GetBestVersion(Version minimumVersion, Version maximumVersion)
        {
            ProductVersion bestVersion = null;
            foreach (ProductVersion currentVersion in this.ItemCollection)
            {
                Version version = currentVersion.GetVersion();
                if (version == null || version < minimumVersion || version >= maximumVersion)
                    continue;

                if (bestVersion == null || version > bestVersion.GetVersion())
                    bestVersion = currentVersion;
            }

            return bestVersion;
        }

        [XmlElement("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual ProductVersionCollection ItemCollection
        {
            get { return _itemCollection; }
            set { _itemCollection = value; }
        }

        public virtual int CompareTo(object obj)
        {
            ProductVersions that = null;
            try
            {
                that = (ProductVersions)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public int CompareTo(ProductVersions that)
        {
            if (this.ItemCollection != null && that.ItemCollection != null)
            {
                if (this.ItemCollection.CompareTo(that.ItemCollection) != 0)
                    return this.ItemCollection.CompareTo(that.ItemCollection);
            }
            else if (this.ItemCollection != null)
                return 1;
            else if (that.ItemCollection != null)
                return -1;

            return 0;
        }

        public virtual void CopyFrom(ProductVersions value)
        {
            if (value.ItemCollection != null)
                this.ItemCollection = (ProductVersionCollection)value.ItemCollection.Clone();
            else
                this.ItemCollection = null;
        }

        public virtual object Clone()
        {
            ProductVersions cloned = new ProductVersions();
            cloned.CopyFrom(this);
            return cloned;
        }
    }
}

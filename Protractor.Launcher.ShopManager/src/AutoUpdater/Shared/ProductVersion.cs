using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protractor.AutoUpdater.Shared
{
    /// <summary>
    /// 'ProductVersion' xml node: one version of a product offered by the update server, with its
    /// flags (e.g. "Forced").
    /// </summary>
    [GeneratedCode("Protractor.Xsd.CodeGenerator", "1.0.7186.41771"), Serializable, DesignerCategory("code"), XmlType(Namespace="http://www.protractor.com/ProtractorNET/Data")]
    public class ProductVersion : IComparable, IComparable<ProductVersion>, ICloneable
    {
        protected string _version = String.Empty;
        protected string _flag = String.Empty;

        /// <summary>
        /// 'Version' element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 'Flag' element: a comma separated list of flags.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// Returns the version as a System.Version object, or null if it is invalid.
        /// </summary>
        public Version GetVersion()
        {
            try
            {
                return new Version(this.Version);
            }
            catch
            {
            }

            return null;
        }

        public virtual int CompareTo(object obj)
        {
            ProductVersion that = null;
            try
            {
                that = (ProductVersion)obj;
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid type!", "obj");
            }

            return CompareTo(that);
        }

        public int CompareTo(ProductVersion that)
        {
            if (this.Version != null)
            {
                if (this.Version.CompareTo(that.Version) != 0)
                    return this.Version.CompareTo(that.Version);
            }
            else if (that.Version != null)
                return -1;

            if (this.Flag != null)
            {
                if (this.Flag.CompareTo(that.Flag) != 0)
                    return this.Flag.CompareTo(that.Flag);
            }
            else if (that.Flag != null)
                return -1;

            return 0;
        }

        public virtual void CopyFrom(ProductVersion value)
        {
            this.Version = value.Version;
            this.Flag = value.Flag;
        }

        public virtual object Clone()
        {
            ProductVersion cloned = new ProductVersion();
            cloned.CopyFrom(this);
            return cloned;
        }
    }
}

/*
 * Holds ClientInstallation items in a CollectionBase list that XmlSerializer can read and write.
 * It adds typed indexing, sorting with a caller's comparer, a typed enumerator and a Clone that
 * copies each item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Protractor.AutoUpdater.Shared
{
    /// <summary>
    /// A collection of elements of type ClientInstallation
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://www.protractor.com/ProtractorNET/Data" )]
    public class ClientInstallationCollection
        : CollectionBase, ICloneable
    {
        public virtual ClientInstallation this[int index]
        {
            get { return ( ClientInstallation )this.List[index]; }
            set { this.List[index] = value; }
        }

        public virtual int Add( ClientInstallation value )
        {
            return this.List.Add( value );
        }

        public virtual void Sort( IComparer comparer )
        {
            // Sorts InnerList directly, so CollectionBase's change hooks are not raised.
            this.InnerList.Sort( comparer );
        }

        /// <summary>
        /// Typed enumerator, so that 'var' in a foreach is a ClientInstallation.
        /// </summary>
        public new IEnumerator<ClientInstallation> GetEnumerator()
        {
            // This hides CollectionBase.GetEnumerator, so a foreach over a variable typed as this
            // class gets ClientInstallation items. A foreach over the IEnumerable interface still
            // uses the untyped enumerator.
            return this.InnerList.Cast<ClientInstallation>().GetEnumerator();
        }

        public virtual object Clone()
        {
            ClientInstallationCollection newCollection = new ClientInstallationCollection();
            foreach( ClientInstallation item in this )
            {
                // Each item goes through its own Clone instead of being added by reference.
                newCollection.Add( ( ClientInstallation )item.Clone() );
            }

            return newCollection;
        }
    }
}

/*
 * Reads public properties by name through reflection, with Guid and string shortcuts, finds list
 * items by a Guid ID property, and disposes objects while discarding any error.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Protractor.Common.Toolkit.Data
{
    public static class ObjectHelper
    {
        public static Guid GetIDPropertyAsGuid(object data)
        {
            return GetPropertyAsGuid(data, "ID");
        }

        public static Guid GetPropertyAsGuid(object data, string propertyName)
        {
            object value = GetProperty(data, propertyName);
            // A value that is not a boxed Guid, such as a GUID string or null, gives Guid.Empty.
            if (value is Guid)
            {
                return (Guid)value;
            }

            return Guid.Empty;
        }

        public static string GetPropertyAsString(object data, string propertyName)
        {
            object value = GetProperty(data, propertyName);
            if (value == null)
            {
                return null;
            }

            return value.ToString();
        }

        public static object GetProperty(object data, string propertyName)
        {
            // Case-sensitive lookup of a public property. A missing property throws
            // NotSupportedException instead of returning null.
            var propertyInfo = data.GetType().GetProperty(propertyName);

            if (propertyInfo == null)
            {
                throw new NotSupportedException(string.Format("Object does not have an accessible {0} property!", propertyName));
            }

            return propertyInfo.GetValue(data, null);
        }

        public static object GetItemByID(IList dataList, Guid id)
        {
            foreach (var item in dataList)
            {
                // Every item needs an ID property or the search throws. Searching for Guid.Empty
                // also matches items whose ID is not a Guid.
                if (ObjectHelper.GetIDPropertyAsGuid(item) == id)
                {
                    return item;
                }
            }

            return null;
        }

        public static void SafeDispose(object item)
        {
            if (item != null && item is IDisposable)
            {
                // Any exception from Dispose is discarded.
                try { (item as IDisposable).Dispose(); }
                catch { }
            }
        }
    }
}

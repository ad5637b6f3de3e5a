/*
 * Defines the abstract settings store that concrete providers fill in with GetSetting, SetSetting,
 * Flush and Dispose. It adds Base64 helpers on top of those two calls, which keep text as the
 * Base64 form of its UTF-8 bytes.
 */
using System;
using System.Text;

namespace Protractor.Common.Toolkit.Application
{
    public abstract class ApplicationSettingsProvider : IDisposable
    {
        protected ApplicationSettingsProvider()
        {

        }

        public abstract object GetSetting(string name, Type dataType, object defaultValue);
        /// <summary>
        /// The defaultValue is decoded like a stored value, so it must itself be Base64. A null
        /// result or text that isn't valid Base64 yields an empty string rather than an exception.
        /// </summary>
        public string GetBase64Setting(string name, string defaultValue)
        {
            object value = GetSetting(name, typeof(string), defaultValue);
            if (value == null)
            {
                value = string.Empty;
            }

            try
            {
                byte[] bytes = Convert.FromBase64String(value.ToString());
                return Encoding.UTF8.GetString(bytes);
            }
            catch
            {
                return string.Empty;
            }
        }

        public abstract void SetSetting(string name, object data);
        /// <summary>
        /// The data argument must not be null, because its UTF-8 bytes are taken directly.
        /// </summary>
        public void SetBase64Setting(string name, string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            SetSetting(name, Convert.ToBase64String(bytes, 0, bytes.Length));
        }

        public abstract void Flush();
        public abstract void Dispose();
    }
}

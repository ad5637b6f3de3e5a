/*
 * Builds a string from pieces. A separator goes before a piece only when text is already present,
 * and null or empty pieces are dropped together with their separators.
 */
using System.Text;

namespace Protractor.Common.Toolkit.Data
{
    public class StringConcatenator
    {
        public long Length
        {
            get
            {
                return _stringBuilder.Length;
            }
        }

        public void Clear()
        {
            // Replaces the builder instead of emptying it.
            _stringBuilder = new StringBuilder();
        }

        public void Append(string value)
        {
            Append(string.Empty, value, string.Empty);
        }

        public void Append(string contentSeparatorBefore, string value)
        {
            Append(contentSeparatorBefore, value, string.Empty);
        }

        public void Append(string contentSeparatorBefore, string value, string contentSeparatorAfter)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // Appending "a" and then "b" with ", " before each gives "a, b", with no leading
            // separator. The after-separator is written for every non-empty value.
            if (!string.IsNullOrEmpty(contentSeparatorBefore) && _stringBuilder.Length > 0)
            {
                _stringBuilder.Append(contentSeparatorBefore);
            }

            _stringBuilder.Append(value);

            if (!string.IsNullOrEmpty(contentSeparatorAfter))
            {
                _stringBuilder.Append(contentSeparatorAfter);
            }
        }

        public override string ToString()
        {
            return _stringBuilder.ToString();
        }

        private StringBuilder _stringBuilder = new StringBuilder();
    }
}

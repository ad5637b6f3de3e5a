/*
 * Escapes text for XML by having LINQ to XML serialize it and cutting away the surrounding markup;
 * null and empty pass through unchanged.
 */
using System.Xml.Linq;

namespace Protractor.Common.Toolkit.Communication.Xml
{
    public static class XmlHelperExtension
    {
        /// <summary>
        /// 对文本进行XML转义
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="isAttribute">是否编码的XML属性</param>
        public static string XmlEncode(this string text, bool isAttribute = false)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            if (isAttribute)
            {
                // The attribute serializes as D="...". Substring(3) drops D=" and TrimEnd drops
                // the closing quote, so a<b becomes a&lt;b.
                return (new XAttribute("D", text)).ToString().Substring(3).TrimEnd(new char[] { '"' });
            }
            else
            {
                // The element's only node is its text, whose ToString is the escaped form, e.g.
                // a&b gives a&amp;b.
                return (new XElement("D", text)).LastNode.ToString();
            }
        }

    }

}

/*
 * Pairs display text with a value for drop-down lists, and can be serialized either way.
 */
using System;
using System.Runtime.Serialization;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 下拉项：显示文本与值
    /// </summary>
    [Serializable]
    [DataContract]
    public class CListItem
    {
        public CListItem() { }

        public CListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// Returning Text makes list controls that display items through ToString show the text
        /// instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}

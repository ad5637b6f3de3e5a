using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Protractor.Connection.Test
{
    /// <summary>
    /// One probe of the connection test: its group Name, its target, and the outcome of the last
    /// run ("", "InProgress", "Success", "Warning" or "Fail") with its message and timings.
    /// </summary>
    public class TestEntry
    {
        public TestEntry(string name, string target)
        {
            this.Name = name;
            this.Target = target;
        }

        public string Name { get; set; }

        public string Target { get; set; }

        public string Result { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;

        public List<decimal> Metrics { get; } = new List<decimal>();

        /// <summary>
        /// The picture coloured with this entry's own result.
        /// </summary>
        public PictureBox ControlStatus { get; set; }

        /// <summary>
        /// The label that shows the result of the entry's whole group.
        /// </summary>
        public Label OverallStatus { get; set; }

        public static class ResultColor
        {
            public static readonly Color OK = Color.LightGreen;
            public static readonly Color Warning = Color.Bisque;
            public static readonly Color Fail = Color.LightSalmon;
            public static readonly Color None = SystemColors.Control;
        }
    }
}

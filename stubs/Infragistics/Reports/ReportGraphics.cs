// Stands in for the Infragistics documents components: the graphics types (fonts, colours, pens,
// brushes, images, sizes and the print Graphics wrapper) that report documents are built from.
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.Reports.Graphics
{
    /// <summary>
    /// Only Regular and Bold exist in this stub; the library's FontStyle also has Italic and
    /// Underline flags.
    /// </summary>
    [Flags]
    public enum FontStyle { Regular = 0, Bold = 1 }

    public class Font
    {
        public Font(string name, float size) : this(name, size, FontStyle.Regular) { }
        public Font(string name, float size, FontStyle style) { Name = name; Size = size; Style = style; }
        internal string Name { get; }
        public float Size { get; set; }
        internal FontStyle Style { get; }
    }

    public class Size
    {
        public Size() { }
        public Size(float width, float height) { Width = width; Height = height; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Color
    {
        public Color(System.Drawing.Color color) { Value = color; }
        internal System.Drawing.Color Value { get; }
    }

    public class Pen
    {
        public Pen(Color color) { Color = color; }
        internal Color Color { get; }
        internal float Width { get; } = 0.75f;
    }

    public abstract class Brush
    {
        internal abstract System.Drawing.Color Value { get; }
    }

    internal class SolidColorBrush : Brush
    {
        private readonly System.Drawing.Color _color;
        public SolidColorBrush(System.Drawing.Color color) { _color = color; }
        internal override System.Drawing.Color Value => _color;
    }

    /// <summary>
    /// Only Black and White are defined here, while the library's Brushes has one brush per named
    /// colour.
    /// </summary>
    public static class Brushes
    {
        public static Brush Black { get; } = new SolidColorBrush(System.Drawing.Color.Black);
        public static Brush White { get; } = new SolidColorBrush(System.Drawing.Color.White);
    }

    public class Image
    {
        public Image(System.Drawing.Image image) { Value = image; }
        internal System.Drawing.Image Value { get; }
    }

    /// <summary>Wraps the System.Drawing surface that projection pages draw on (in points).</summary>
    public class Graphics
    {
        private readonly Stack<System.Drawing.Drawing2D.GraphicsState> _states = new Stack<System.Drawing.Drawing2D.GraphicsState>();
        public Graphics(System.Drawing.Graphics graphics) { Surface = graphics; }
        internal System.Drawing.Graphics Surface { get; }
        public void SaveState() { _states.Push(Surface.Save()); }
        public void RestoreState() { if (_states.Count > 0) Surface.Restore(_states.Pop()); }
    }
}

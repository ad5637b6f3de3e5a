// Stands in for the Infragistics WinForms controls: the element tree that controls build over their
// visible parts (used for hit testing and hover events), and the draw/creation filter hooks.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();

        public UIElement()
        {
        }

        public UIElement(UIElement parent)
        {
            if (parent != null)
            {
                Parent = parent;
                parent.childElements.Add(this);
            }
        }

        public UIElement Parent { get; internal set; }

        public List<UIElement> ChildElements
        {
            get { return childElements; }
        }

        /// <summary>Bounds in the owning control's client coordinates.</summary>
        public Rectangle Rect { get; set; }

        /// <summary>The object this element shows (a row, a node, a cell...).</summary>
        public object Context { get; set; }

        /// <summary>The deepest element under the point, or null when the point is outside.</summary>
        public UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            for (int i = childElements.Count - 1; i >= 0; i--)
            {
                UIElement hit = childElements[i].ElementFromPoint(point);
                if (hit != null)
                    return hit;
            }
            return this;
        }

        /// <summary>The nearest enclosing element of the given type.</summary>
        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = Parent; e != null; e = e.Parent)
            {
                if (type.IsInstanceOfType(e))
                    return e;
            }
            return null;
        }

        /// <summary>The first element below this one of the given type.</summary>
        public UIElement GetDescendant(Type type)
        {
            foreach (UIElement child in childElements)
            {
                if (type.IsInstanceOfType(child))
                    return child;
                UIElement found = child.GetDescendant(type);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The context object of the given type of this element or its ancestors.</summary>
        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                if (e.Context != null && type.IsInstanceOfType(e.Context))
                    return e.Context;
            }
            return null;
        }
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text)
            : base(parent)
        {
            Text = text;
        }

        public string Text { get; set; }

        /// <summary>Space kept around the text inside the element.</summary>
        public Size Padding { get; set; }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>What a draw filter is told about the element being drawn.</summary>
    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element, Graphics graphics)
        {
            Element = element;
            Graphics = graphics;
        }

        public UIElement Element { get; private set; }
        public Graphics Graphics { get; private set; }
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    public interface IUIElementCreationFilter
    {
        bool BeforeCreateChildElements(UIElement parent);
        void AfterCreateChildElements(UIElement parent);
    }
}

// Stands in for the Infragistics WinForms controls: the shared enumerations that 003 names.
using System;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, GlassTop37 }
    public enum TextTrimming { Default, None, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum UIElementBorderStyle { Default, None, Solid, Formfield, Rounded4Thick }
    public enum EmbeddableElementDisplayStyle { Default, Office2007, StandardAlternate, VisualStudio2005 }
    public enum ShowInkButton { Default, Never, Auto, WhenInkAvailable }
    public enum UIElementButtonStyle { Default, VistaToggleButton, Borderless, FlatBorderless }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ToolTipDisplayStyle { Default, BalloonTip, Office2007 }
    public enum Alpha { Default, Transparent }
    public enum HAlign { Default, Left, Center, Right }
    public enum ToolTipImage { None, Default }

    [Flags]
    public enum DrawPhase { None = 0, BeforeDrawElement = 1, AfterDrawElement = 2 }
}

namespace Infragistics.Win.Layout
{
    public enum DefaultableFlowLayoutAlignment { Default, Near, Center, Far }
    public enum GridBagLayoutAllowMoving { Default, None, WithinGroup }
    public enum GridBagLayoutAllowSpanSizing { Default, None }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, RectangularSolid }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals }
}

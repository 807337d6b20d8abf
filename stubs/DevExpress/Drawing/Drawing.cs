// Stands in for DevExpress: the report font, margin and paper types (DevExpress.Drawing, .Drawing.Printing).
using System;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2
    }

    public class DXFont
    {
        public DXFont(string familyName, float size)
            : this(familyName, size, DXFontStyle.Regular)
        {
        }

        public DXFont(string familyName, float size, DXFontStyle style)
        {
            Name = familyName;
            Size = size;
            Style = style;
        }

        public string Name { get; }

        public float Size { get; }

        public DXFontStyle Style { get; }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        internal float Left { get; }

        internal float Right { get; }

        internal float Top { get; }

        internal float Bottom { get; }
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// Only A4 is defined in this stub, while the DevExpress DXPaperKind lists many more paper
    /// sizes, such as Letter.
    /// </summary>
    public enum DXPaperKind
    {
        A4 = 9
    }
}

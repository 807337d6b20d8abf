// Stands in for DevExpress: printing types (DevExpress.XtraPrinting); printing only lists text here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide
    {
        None = 0
    }

    public enum TextAlignment
    {
        MiddleLeft,
        MiddleRight,
        BottomLeft,
        BottomRight,
        BottomCenter
    }

    public enum ImageSizeMode
    {
        ZoomImage
    }

    public struct PaddingInfo
    {
        /// <summary>
        /// The dpi argument is dropped and the sides are readable only inside this assembly;
        /// DevExpress keeps dpi in a public Dpi property and exposes each side.
        /// </summary>
        public PaddingInfo(float left, float right, float top, float bottom, float dpi)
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

    public class PrintingSystem : Component
    {
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }

    public class BrickGraphics
    {
        internal BrickGraphics()
        {
        }

        internal List<string> Lines { get; } = new List<string>();

        // Position, colour and borders do not matter in a text listing: each string is one line.
        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            Lines.Add(text ?? "");
        }
    }
}

// Stands in for DevExpress: print links (DevExpress.XtraPrintingLinks), previewed as a text listing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Drawing.Printing;
using DevExpress.Internal;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLink
    {
        // The component prints the lines it offers through IPrintLines (the grid does).
        public IComponent Component { get; set; }

        internal IEnumerable<string> PrintLines()
        {
            var printable = Component as IPrintLines;
            return printable == null ? Enumerable.Empty<string>() : printable.PrintLines();
        }
    }

    public class CompositeLink : Component
    {
        private string document;

        public CompositeLink(PrintingSystem printingSystem)
        {
        }

        public event CreateAreaEventHandler CreateMarginalHeaderArea;

        public bool Landscape { get; set; }

        public DXPaperKind PaperKind { get; set; }

        public List<PrintableComponentLink> Links { get; } = new List<PrintableComponentLink>();

        // One page in the listing: the page header area first, then each link, a blank line apart.
        public void CreateDocument()
        {
            var graph = new BrickGraphics();
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            var lines = new List<string>(graph.Lines);
            foreach (PrintableComponentLink link in Links)
            {
                if (lines.Count > 0)
                {
                    lines.Add("");
                }
                lines.AddRange(link.PrintLines());
            }
            document = string.Join(Environment.NewLine, lines);
        }

        public void ShowPreviewDialog()
        {
            if (document == null)
            {
                CreateDocument();
            }
            PreviewWindow.ShowText(null, "", document);
        }
    }
}

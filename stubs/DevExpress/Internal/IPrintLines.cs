// Stands in for DevExpress: the contract between printable controls (the grid) and the plain
// print preview of this stand-in, which lists a component's text instead of rendering it.
using System.Collections.Generic;

namespace DevExpress.Internal
{
    internal interface IPrintLines
    {
        // The component's content as lines of text, header first.
        IEnumerable<string> PrintLines();
    }
}

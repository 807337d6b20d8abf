// Stands in for DevExpress: tool tips, key shortcuts, PointFloat and UserLookAndFeel.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        // The plain text a WinForms ToolTip can show: the title and item texts, one per line.
        internal string ToText()
        {
            return string.Join("\n", Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
        }
    }

    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        internal Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    // Skins are not drawn; this only carries the skin name.
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
    }
}

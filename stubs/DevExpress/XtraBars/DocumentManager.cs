// Stands in for DevExpress: the tabbed-document manager (DevExpress.XtraBars.Docking2010), inert here.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        public ContainerControl ContainerControl { get; set; }

        // Only ever given the ribbon, and the view is only ever cleared.
        public object MenuManager { get; set; }

        public object View { get; set; }

        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

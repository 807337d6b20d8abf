using System;
using System.Reflection;
using System.Windows.Forms;

namespace NortaBex.Tests
{
    /// <summary>Drives a screen as a user would: reads its designer fields and clicks its buttons.</summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Any).GetValue(form);

        /// <summary>Raises the control's Click through the handlers its form wired up.</summary>
        public static void Click(object form, string field)
        {
            var control = Get<Control>(form, field);
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}

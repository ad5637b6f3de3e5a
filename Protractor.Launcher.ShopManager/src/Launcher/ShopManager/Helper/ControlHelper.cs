/*
 * Closes a form from any thread: BeginCloseForm queues the close on the form's UI thread without
 * waiting, while CloseForm marshals synchronously when called off-thread and swallows errors from
 * Close.
 */
using System.Windows.Forms;

namespace Protractor.Launcher.ShopManager.Helper
{
    static class ControlHelper
    {
        #region Member(s)
        delegate void CloseFormDelegate(Form form);
        #endregion

        public static void BeginCloseForm(Form form)
        {
            try
            {
                form.BeginInvoke(new CloseFormDelegate(CloseForm), form);
            }
            catch {};
        }


        public static void CloseForm(Form form)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new CloseFormDelegate(CloseForm), form);
                return;
            }

            try
            {
                form.Close();
            }
            catch { };
        }
    }
}

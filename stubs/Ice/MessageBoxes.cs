// Stand-in for the ERP client framework's message boxes (Ice.Lib) and search options
// (Ice.Lib.Searches): plain Windows Forms message boxes. The real client cannot be had here.
namespace Ice.Lib
{
    using System;
    using System.Windows.Forms;

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Searches
{
    public class SearchOptions
    {
    }
}

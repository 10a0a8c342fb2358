// Stand-in for the CSkin skin library's message box: the skinned box is replaced by the
// plain WinForms one, which shows the same text, caption, buttons and icon.
using System.Windows.Forms;

namespace CCWin
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

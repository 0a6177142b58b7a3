/*
 * Static pass-throughs to MessageBox.Show: each overload forwards its arguments unchanged and
 * returns the button the user chose as a DialogResult.
 */
using System.Windows.Forms;

namespace VisualDebugTool
{
    /// <summary>
    /// 消息框
    /// </summary>
    public class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// The owner window keeps the box modal to it.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

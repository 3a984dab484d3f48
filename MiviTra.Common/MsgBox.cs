using System.Windows.Forms;

namespace MiviTra.Common
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// Each kind has its own fixed caption and icon. Callers choose the text and, for warnings
        /// and questions, the buttons.
        /// </summary>
        public static DialogResult Message(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Warning(string text)
        {
            // Shows a single OK button.
            return Warning(text, MessageBoxButtons.OK);
        }

        public static DialogResult Warning(string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "警告", buttons, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Defaults to OK/Cancel, so compare the result with DialogResult.OK, not Yes.
        /// </summary>
        public static DialogResult Question(string text)
        {
            return Question(text, MessageBoxButtons.OKCancel);
        }

        public static DialogResult Question(string text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, "询问", buttons, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Always shows a single OK button.
        /// </summary>
        public static DialogResult Error(string text)
        {
            return MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

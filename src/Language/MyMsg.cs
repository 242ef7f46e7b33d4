using System.Windows.Forms;

namespace DataEditorX.Language
{
    /// <summary>
    /// Message boxes whose text is the message's text from the loaded language file.
    /// </summary>
    public static class MyMsg
    {
        public static void Show(LMSG msg)
        {
            MessageBox.Show(LanguageHelper.GetMsg(msg), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void Error(LMSG msg)
        {
            MessageBox.Show(LanguageHelper.GetMsg(msg), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

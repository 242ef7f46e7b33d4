using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DataEditorX.Language
{
    /// <summary>
    /// Texts of one language file. Each line holds a key, a tab and the text: the form's name for
    /// its title, "form name.control name" for a control's Text, and an LMSG member's name for a
    /// message.
    /// </summary>
    public static class LanguageHelper
    {
        static readonly Dictionary<string, string> texts = new Dictionary<string, string>();
        /// <summary>
        /// Replaces the loaded texts with those of the file. Lines without a tab are skipped.
        /// </summary>
        public static void LoadFormLabels(string file)
        {
            texts.Clear();
            foreach (string line in File.ReadAllLines(file))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                {
                    texts[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            }
        }
        /// <summary>
        /// Sets the form's title and the Text of every control that has an entry, controls inside
        /// panels and group boxes included. Controls without an entry keep the designer's text.
        /// </summary>
        public static void SetFormLabel(Form form)
        {
            if (texts.TryGetValue(form.Name, out string title))
            {
                form.Text = title;
            }
            SetControlLabels(form.Name, form.Controls);
        }
        static void SetControlLabels(string formname, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (texts.TryGetValue(formname + "." + control.Name, out string text))
                {
                    control.Text = text;
                }
                SetControlLabels(formname, control.Controls);
            }
        }
        /// <summary>
        /// The message's text from the loaded file, keyed by the member's name.
        /// </summary>
        public static string GetMsg(LMSG msg)
        {
            return texts[msg.ToString()];
        }
    }
}

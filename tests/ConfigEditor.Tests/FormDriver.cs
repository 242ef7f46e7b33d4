using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataEditorX;

// Every test rewrites the one settings file and shows a form: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigEditor.Tests
{
    /// <summary>
    /// Shows the real ConfigEditForm over the program's own App.config and language file, and
    /// drives it through its controls.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly ConfigEditForm Form;
        public FormDriver()
        {
            // Under the test host OpenExeConfiguration(None) opens the test host's .exe.config:
            // each test starts it from src/App.config, as a run of the program saves into its built
            // .exe.config, which the build copies here.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/App.config"), ConfigFile, true);
            ConfigurationManager.RefreshSection("appSettings");
            Form = new ConfigEditForm();
            Form.Show();
            Application.DoEvents();
        }
        public static string ConfigFile => AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }
        /// <summary>
        /// Clicks the button and returns the text of the message box it shows, closed from a
        /// timer, or null when it shows none.
        /// </summary>
        public string Click(string name)
        {
            string text = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Mono's message box keeps its text in this field.
                        FieldInfo field = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (field != null)
                        {
                            text = (string)field.GetValue(open);
                            open.Close();
                        }
                    }
                };
                timer.Start();
                Get<Button>(name).PerformClick();
            }
            return text;
        }
        /// <summary>
        /// Raises KeyPress on the box with the caret at the given place (default: the end) and
        /// tells whether the key got through.
        /// </summary>
        public bool Typed(string name, string text, char key, int caret = -1)
        {
            Control box = Get<Control>(name);
            box.Text = text;
            if (box is TextBox textBox)
            {
                textBox.SelectionStart = caret < 0 ? text.Length : caret;
            }
            KeyPressEventArgs args = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { args });
            return !args.Handled;
        }
        public DataGridViewCell GridValue(string key)
        {
            return Get<DataGridView>("GridViewConfigs").Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[0].Value == key).Cells[1];
        }
        /// <summary>
        /// What the settings file holds now.
        /// </summary>
        public static string Saved(string key)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }
        /// <summary>
        /// The shipped language file's text for a key.
        /// </summary>
        public static string Text(string key)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language_english.txt");
            return File.ReadAllLines(file).Single(line => line.StartsWith(key + "\t")).Substring(key.Length + 1);
        }
        public void Dispose()
        {
            Form.Dispose();
        }
    }
}

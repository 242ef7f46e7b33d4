/*
 * Runs the configuration editor form until the user closes it.
 */
using System;
using System.Windows.Forms;

namespace DataEditorX
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ConfigEditForm());
        }
    }
}

/*
 * Shows one HyperlinkMsgBox with OK and Cancel and writes the button pressed to the console.
 */
using System;
using System.Windows.Forms;
using ZenmeBex;

namespace ZenmeBex.Example
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DialogResult result = HyperlinkMsgBox.Show("Read the Mono documentation at mono-project.com.", "HyperlinkMsgBox example",
                "mono-project.com", "https://www.mono-project.com", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            Console.WriteLine(result);
        }
    }
}

using System;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    static class Program
    {
        /// <summary>
        /// Fills the lists the program needs when they are empty, then runs the main window, which
        /// asks for the product key when it is shown.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MainForm mainForm = new MainForm();
            mainForm.addReasonDefaultValues();
            mainForm.addPayFrequencyDefaultValues();
            mainForm.addEEOServiceDefaultValues();
            mainForm.addEEODefaultValues();
            Application.Run(mainForm);
        }
    }
}

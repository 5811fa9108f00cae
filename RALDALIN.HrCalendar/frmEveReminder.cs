using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
    /// <summary>
    /// Event Reminders: the reminders (code E) in a date range, and the completed ones (code C) when
    /// asked. Set ssn before showing it; read filename, selection and reportname after OK.
    /// </summary>
    public class frmEveReminder : frmReportDialog
    {
        private CheckBox checkBoxComEvent;
        public string filename = "evremind.rpt";
        public string reportname = "";

        public frmEveReminder()
        {
            InitializeComponent();
        }

        protected override void build()
        {
            title = "\"Event Reminders";
            if (checkBoxComEvent.Checked)
            {
                addSelection("{View_Absent.CODE} in [\"E\",\"C\"]");
                title += " With Completed";
            }
            else
            {
                addSelection("{View_Absent.CODE} = \"E\"");
            }
            addDates("{View_Absent.WHEN}");
            addEmployees("View_Absent");
            reportname = title + "\"";
        }

        private void InitializeComponent()
        {
            this.checkBoxComEvent = new System.Windows.Forms.CheckBox();
            this.checkBoxComEvent.AutoSize = true;
            this.checkBoxComEvent.Location = new System.Drawing.Point(12, 114);
            this.checkBoxComEvent.Name = "checkBoxComEvent";
            this.checkBoxComEvent.TabIndex = 5;
            this.checkBoxComEvent.Text = "Include &Completed Reminders";
            this.ClientSize = new System.Drawing.Size(260, 176);
            this.Controls.Add(this.checkBoxComEvent);
            this.Name = "frmEveReminder";
            this.Text = "Event Reminders Report";
        }
    }
}

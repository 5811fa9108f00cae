/*
 * Checks the company-level dialogs against the database. It covers the preference form's insert
 * and later update of the single INFO row, the EEO notice and its confirm dialog, and purging old
 * entries. It also covers the refused product key, the login password and the About box. Each test
 * shows a form, fills named controls, clicks buttons and answers any message box, then reads the
 * result back through HRCompany or raw SQL.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using RALDALIN.HrCalendar;
using RALDALIN.HrCalendar.DAO;
using RALDALIN.HrCalendar.Entity;
using Xunit;

namespace HRcalendar.Tests
{
    public class CompanyDialogsTests : DbTest
    {
        [Fact]
        public void PreferenceIsInsertedWhenNoneThenReadBackAndUpdated()
        {
            using (frmCompanyPreference form = new frmCompanyPreference())
            {
                form.Show();
                Dialogs.Find<TextBox>(form, "txtCompanyName").Text = "Acme";
                Dialogs.Find<TextBox>(form, "txtDefaultHours").Text = "25";
                // Default hours of 25 are refused with a box and nothing is stored, so
                // getCompanyInfo still returns null.
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnOK").PerformClick(), Dialogs.Press("OK"));
                Assert.Null(new HRCompany().getCompanyInfo());
                Dialogs.Find<TextBox>(form, "txtDefaultHours").Text = "7.5";
                DateTimePicker fiscal = Dialogs.Find<DateTimePicker>(form, "dtpFiscal");
                // The fiscal date is kept only while the picker is checked; unchecking it on the
                // second pass leaves Fiscal as DBNull.
                fiscal.Checked = true;
                fiscal.Value = new DateTime(2024, 7, 1);
                Dialogs.Find<TextBox>(form, "txtPLabel").Text = "Jury";
                Dialogs.Find<CheckBox>(form, "chkPIsABS").Checked = true;
                // This is the value frmLogin compares against, as the login test seeds it in
                // INFO.INTERNAL.
                Dialogs.Find<TextBox>(form, "txtInternal").Text = "secret";
                Dialogs.Find<Button>(form, "btnOK").PerformClick();
            }
            CompanyPreference cp = new HRCompany().getCompanyInfo();
            // The Q box is never touched, so QIsABS stays false.
            Assert.Equal(new object[] { "Acme", 7.5m, new DateTime(2024, 7, 1), "Jury", true, false, "secret" },
                new object[] { cp.CompanyName, cp.DefaultHours, cp.Fiscal, cp.P_Label, cp.PIsABS, cp.QIsABS, cp.Internal });

            using (frmCompanyPreference form = new frmCompanyPreference())
            {
                form.Show();
                // Reopening the form reads the saved row back into the fields.
                Assert.Equal("Jury", Dialogs.Find<TextBox>(form, "txtPLabel").Text);
                Dialogs.Find<TextBox>(form, "txtCompanyName").Text = "Beta";
                Dialogs.Find<DateTimePicker>(form, "dtpFiscal").Checked = false;
                Dialogs.Find<Button>(form, "btnOK").PerformClick();
            }
            // Still one INFO row: the second OK updates the row instead of inserting another.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM INFO")));
            Assert.Equal("Beta", new HRCompany().getCompanyInfo().CompanyName);
            Assert.Equal(DBNull.Value, new HRCompany().getCompanyInfo().Fiscal);
        }

        [Fact]
        public void EeoNoticeCanBeTurnedOffAndTheShowAgainDialogAnswers()
        {
            using (frmEEOMessage form = new frmEEOMessage())
            {
                form.Show();
                // Checking the box and pressing OK sets EEOMsg in the company info.
                Dialogs.Find<CheckBox>(form, "chkNotAgain").Checked = true;
                Dialogs.Find<Button>(form, "btnOK").PerformClick();
            }
            Assert.True(new HRCompany().getCompanyInfo().EEOMsg);
            // frmEEOActive returns the button pressed as its dialog result.
            using (frmEEOActive form = new frmEEOActive())
                Assert.Equal(DialogResult.OK, Dialogs.Answer(() => form.ShowDialog(), Dialogs.Press("OK")));
            using (frmEEOActive form = new frmEEOActive())
                Assert.Equal(DialogResult.Cancel, Dialogs.Answer(() => form.ShowDialog(), Dialogs.Press("Cancel")));
        }

        [Fact]
        public void PurgeDeletesTheEntriesBeforeTheDateOnceConfirmed()
        {
            // Rows on 29 February, 1 March and 2 March 2020; the picker is then set to 1 March at
            // 15:00.
            Sql("INSERT INTO ABSENT5 (SSN, `WHEN`, END_DATE) VALUES ('1', '2020-02-29', '2020-02-29'), ('1', '2020-03-01', '2020-03-01'), ('2', '2020-03-02', '2020-03-02')");
            using (frmPurge form = new frmPurge())
            {
                form.Show();
                Dialogs.Find<DateTimePicker>(form, "dtpPurge").Value = new DateTime(2020, 3, 1, 15, 0, 0);
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnOK").PerformClick(), Dialogs.Press("No"));
                Assert.Equal(3L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM ABSENT5")));
                // After Yes, only the 29 February row goes. The time on the picker plays no part,
                // and a row on the purge date itself is kept.
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnOK").PerformClick(), Dialogs.Press("Yes"));
            }
            Assert.Equal(new DateTime(2020, 3, 1), Sql("SELECT MIN(`WHEN`) FROM ABSENT5"));
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM ABSENT5")));
        }

        [Fact]
        public void ProductKeyIsRefusedAndTheDialogStays()
        {
            using (frmProductKey form = new frmProductKey())
            {
                form.Show();
                // No key is accepted, so any text brings a box, and the dialog stays open with no
                // result until Cancel.
                Dialogs.Find<TextBox>(form, "txtValue").Text = "ABCD-1234";
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnOK").PerformClick(), Dialogs.Press("OK"));
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Dialogs.Find<Button>(form, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            Sql("INSERT INTO INFO (INTERNAL) VALUES ('secret')");
            using (frmLogin form = new frmLogin())
            {
                form.Show();
                Dialogs.Find<TextBox>(form, "txtValue").Text = "guess";
                // A wrong password leaves DialogResult at None, so the dialog stays open; the
                // right one sets OK.
                Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnOK").PerformClick(), Dialogs.Press("OK"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Dialogs.Find<TextBox>(form, "txtValue").Text = "secret";
                Dialogs.Find<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void AboutShowsTheFileVersion()
        {
            // The expected text comes from the assembly's own file version, so the test holds no
            // version number.
            using (frmAbout form = new frmAbout())
                Assert.Contains(FileVersionInfo.GetVersionInfo(typeof(frmAbout).Assembly.Location).FileVersion, Dialogs.Find<Label>(form, "lblPrompt").Text);
        }
    }
}

// Stand-in for the maker's update checker. There is no update server, so nothing is checked.
using System.Windows.Forms;

namespace Gradience.AutoUpdate
{
    public enum GradienceProductId
    {
        HRcalendar,
        HRcalendarWN
    }

    public class UpdateChecker
    {
        public UpdateChecker(GradienceProductId product, string fileVersion)
        {
        }

        public void PerformCheckAsynch()
        {
        }

        public void PerformCheck()
        {
            MessageBox.Show("There is no update server to check for updates.", "Check for Updates");
        }
    }
}

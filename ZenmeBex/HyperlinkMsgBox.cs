/*
 * A message-box-style dialog whose caption can carry a clickable link that opens a url. Show
 * builds the form, fills in the caption, title, highlight text and url, then runs SetIcon,
 * SetFormSize, SetButtons and SetLinkArea in that order before showing it modally and returning
 * the chosen DialogResult. The order matters: with no icon, SetIcon moves the caption before
 * SetFormSize measures it, and SetButtons centres the buttons on the ClientSize that SetFormSize
 * has just set. The hilighttext and url fields carry Show's arguments to SetLinkArea and the click
 * handler.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace ZenmeBex
{
    public partial class HyperlinkMsgBox : Form
    {
        /// <summary>
        /// The part of the caption that becomes the link; SetLinkArea searches the caption text for
        /// it.
        /// </summary>
        private string hilighttext = "";
        /// <summary>
        /// Opened when the link is clicked; while it stays empty, a click does nothing.
        /// </summary>
        private string url = "";

        /// <summary>
        /// Returns the DialogResult from ShowDialog. A button whose DialogResult is set closes the
        /// dialog with that value.
        /// </summary>
        public static DialogResult Show(string text, string caption, string hilight, string url, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            HyperlinkMsgBox form = new HyperlinkMsgBox();

            form.linkCaption.Text = text;
            form.Text = caption;
            form.hilighttext = hilight;
            form.url = url;
            form.SetIcon(icon);
            form.SetFormSize();
            form.SetButtons(buttons);
            form.SetLinkArea();
            DialogResult result = form.ShowDialog();
            // The answered box and its icon bitmap are released.
            if (form.pbIcon.Image != null)
                form.pbIcon.Image.Dispose();
            // Each call makes and disposes its own form, so none is reused.
            form.Dispose();
            return result;
        }

        /// <summary>
        /// Private, so a box can only be made and shown through Show.
        /// </summary>
        private HyperlinkMsgBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Buttons go 12 px below whichever is lower, the caption or the icon. For example, a
        /// caption at 12 with height 30 gives 54 and the icon gives 12+32+12=56, so the buttons sit
        /// at 56 and the client height is 56+23+12=91.
        /// </summary>
        private void SetFormSize()
        {
            int buttonTop = Math.Max(linkCaption.Top + linkCaption.Height + 12, pbIcon.Top + pbIcon.Height + 12);
            button1.Top = buttonTop;
            button2.Top = buttonTop;
            button3.Top = buttonTop;
            Size s = new Size();
            // Widens the form to fit the caption plus a 12 px margin, but never shrinks it below
            // the current width. A preferred width of 300 at X 50 gives 362, which beats 289.
            s.Width = Math.Max(linkCaption.PreferredWidth + linkCaption.Location.X + 12, ClientSize.Width);
            s.Height = button1.Top + button1.Height + 12;
            ClientSize = s;
        }

        private void SetLinkArea()
        {
            // The first occurrence wins. An empty highlight gives start 0 and a zero-length area.
            int start = linkCaption.Text.IndexOf(hilighttext);
            if (start > -1)
                linkCaption.LinkArea = new LinkArea(start, hilighttext.Length);
            else
                linkCaption.LinkArea = new LinkArea(0, linkCaption.Text.Length);
        }

        /// <summary>
        /// All three buttons are hidden first, so only the ones a case turns on stay visible. An
        /// enum value with no case leaves none showing.
        /// </summary>
        private void SetButtons(MessageBoxButtons buttons)
        {
            button1.Visible = false;
            button2.Visible = false;
            button3.Visible = false;

            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    button1.Visible = true;
                    button1.Text = "OK";
                    button1.DialogResult = DialogResult.OK;
                    // A single OK is centred: with a width of 289 it sits at 144-37=107.
                    button1.Location = new Point(ClientSize.Width / 2 - button1.Width / 2, button1.Top);
                    AcceptButton = button1;
                    break;
                case MessageBoxButtons.OKCancel:
                    button1.Visible = true;
                    button1.Text = "OK";
                    button1.DialogResult = DialogResult.OK;
                    // Two buttons flank the centre with an 8 px gap. With a width of 289, button1
                    // sits at 144-79=65 and button2 at 148.
                    button1.Location = new Point(ClientSize.Width / 2 - (button1.Width + 4), button1.Top);
                    AcceptButton = button1;
                    button2.Visible = true;
                    button2.Text = "Cancel";
                    button2.DialogResult = DialogResult.Cancel;
                    button2.Location = new Point(ClientSize.Width / 2 + 4, button2.Top);
                    // Enter presses the accept button and Escape presses the cancel button. The
                    // three-button layouts set neither.
                    CancelButton = button2;
                    break;
                case MessageBoxButtons.RetryCancel:
                    button1.Visible = true;
                    button1.Text = "Retry";
                    button1.DialogResult = DialogResult.Retry;
                    button1.Location = new Point(ClientSize.Width / 2 - (button1.Width + 4), button1.Top);
                    AcceptButton = button1;
                    button2.Visible = true;
                    button2.Text = "Cancel";
                    button2.DialogResult = DialogResult.Cancel;
                    button2.Location = new Point(ClientSize.Width / 2 + 4, button2.Top);
                    CancelButton = button2;
                    break;

                case MessageBoxButtons.YesNo:
                    button1.Visible = true;
                    button1.Text = "Yes";
                    button1.DialogResult = DialogResult.Yes;
                    button1.Location = new Point(ClientSize.Width / 2 - (button1.Width + 4), button1.Top);
                    AcceptButton = button1;
                    button2.Visible = true;
                    button2.Text = "No";
                    button2.DialogResult = DialogResult.No;
                    button2.Location = new Point(ClientSize.Width / 2 + 4, button2.Top);
                    CancelButton = button2;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    button1.Visible = true;
                    button1.Text = "Yes";
                    button1.DialogResult = DialogResult.Yes;
                    // For three buttons, the middle one is centred and the others sit beside it.
                    // With a width of 289 they land at 24, 107 and 189.
                    button1.Location = new Point(ClientSize.Width / 2 - (button1.Width + 8) - (button1.Width / 2), button1.Top);
                    button2.Visible = true;
                    button2.Text = "No";
                    button2.DialogResult = DialogResult.No;
                    button2.Location = new Point(ClientSize.Width / 2 - (button2.Width / 2), button2.Top);
                    button3.Visible = true;
                    button3.Text = "Cancel";
                    button3.DialogResult = DialogResult.Cancel;
                    button3.Location = new Point(ClientSize.Width / 2 + (button1.Width / 2) + 8, button3.Top);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    button1.Visible = true;
                    button1.Text = "Abort";
                    button1.DialogResult = DialogResult.Abort;
                    button1.Location = new Point(ClientSize.Width / 2 - (button1.Width + 8) - (button1.Width / 2), button1.Top);
                    button2.Visible = true;
                    button2.Text = "Retry";
                    button2.DialogResult = DialogResult.Retry;
                    button2.Location = new Point(ClientSize.Width / 2 - (button2.Width / 2), button2.Top);
                    button3.Visible = true;
                    button3.Text = "Ignore";
                    button3.DialogResult = DialogResult.Ignore;
                    button3.Location = new Point(ClientSize.Width / 2 + (button1.Width / 2) + 8, button3.Top);
                    break;
            }
        }

        /// <summary>
        /// Each icon case puts a bitmap of the matching system icon in pbIcon; Show disposes that
        /// bitmap once the box is answered.
        /// </summary>
        private void SetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Hand: // Error
                    // systemIcon is declared in this case, but the whole switch shares one scope, so
                    // the later cases reuse it.
                    Icon systemIcon = SystemIcons.Error;
                    pbIcon.Image = systemIcon.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation: // Warning
                    systemIcon = SystemIcons.Exclamation;
                    pbIcon.Image = systemIcon.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk: // Information
                    systemIcon = SystemIcons.Information;
                    pbIcon.Image = systemIcon.ToBitmap();
                    break;
                case MessageBoxIcon.None:
                    // With no icon, the caption moves left to the icon's X, and its width becomes
                    // the client width minus that margin on both sides.
                    pbIcon.Visible = false;
                    linkCaption.Location = new Point(pbIcon.Location.X, linkCaption.Location.Y);
                    linkCaption.Size = new Size(this.ClientSize.Width - pbIcon.Location.X * 2, linkCaption.Size.Height);
                    break;
                case MessageBoxIcon.Question:
                    systemIcon = SystemIcons.Question;
                    pbIcon.Image = systemIcon.ToBitmap();
                    break;
            }
        }

        private void linkCaption_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (url.Length > 0)
            {
                // Marking the link visited changes its colour once it has been clicked.
                linkCaption.LinkVisited = true;
                // Mono opens no url given alone to Process.Start; the desktop's opener does.
                try { System.Diagnostics.Process.Start(url); }
                catch (System.ComponentModel.Win32Exception) { System.Diagnostics.Process.Start("xdg-open", url); }
            }
        }
    }
}

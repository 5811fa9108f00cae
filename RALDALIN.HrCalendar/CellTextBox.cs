using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Text box that raises events for the up, down and delete keys
	/// </summary>
	public class CellTextBox : System.Windows.Forms.TextBox
	{
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Handlers receive the full key data of the key that was pressed.
        /// </summary>
        public delegate void CellKeyEventHandler(object sender, Keys keyData);
        private CellKeyEventHandler UpDown_Event;
        private CellKeyEventHandler Delete_Event;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        public event CellKeyEventHandler UpDown
        {

            add
            {
                UpDown_Event += value;
            }


            remove
            {
                UpDown_Event -= value;
            }

        }

        public event CellKeyEventHandler Delete
        {

            add
            {
                Delete_Event += value;
            }


            remove
            {
                Delete_Event -= value;
            }

        }

		public CellTextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public CellTextBox(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}

        /// <summary>
        /// This runs before the key reaches the text box. Returning true consumes the key, so Up,
        /// Down and Delete never move the caret or remove text here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages are intercepted, including Alt combinations (WM_SYSKEYDOWN).
            // keyData includes modifiers, so Shift+Down matches no case and goes to the base
            // class.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    // Right is passed on to the base class, the same as any key not listed.
                    case Keys.Right:
                        break;
                    case Keys.Down:
                        UpDown_Event?.Invoke(this, keyData);
                        return true;

                    case Keys.Up:
                        UpDown_Event?.Invoke(this, keyData);
                        return true;

                    case Keys.Delete:
                        Delete_Event?.Invoke(this, keyData);
                        return true;

                }

            }
           return base.ProcessCmdKey(ref msg, keyData);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

	}
}

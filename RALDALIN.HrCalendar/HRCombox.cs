using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALDALIN.HrCalendar
{
	/// <summary>
	/// Combo box that raises an event for each turn of the mouse wheel instead of changing the
	/// selection itself
	/// </summary>
	public class HRCombox : System.Windows.Forms.ComboBox
	{
        public enum Direction
        {
            Up,
            Down
        }

        public delegate void MyMouseWheel(HRCombox.Direction direction);

        public event MyMouseWheel OnMyMouseWheel;

        public HRCombox(IContainer container)
		{
			container.Add(this);
		}

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // A negative delta is the wheel turned towards the user.
            if (OnMyMouseWheel != null)
                OnMyMouseWheel(e.Delta < 0 ? Direction.Down : Direction.Up);
            HandledMouseEventArgs handled = e as HandledMouseEventArgs;
            if (handled != null)
                handled.Handled = true;
        }
	}
}

/*
 * A window-coloured, single-bordered user control, hidden from the designer toolbox, that offers
 * each window message to its parent Popup's resize handling first.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace GalmeVio.Framework.GUI.Steuerelemente {
	/// <summary>
	/// Custom control that will contain on it the CheckBoxListControl.
	/// </summary>
	[ToolboxItem(false)]
	public class CheckBoxComboBoxListControlContainer : UserControl {
		/// <summary>
		/// Constructor.
		/// </summary>
		public CheckBoxComboBoxListControlContainer() {
			this.BackColor = SystemColors.Window;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.AutoScaleMode = AutoScaleMode.Inherit;
			// Repaints the whole surface on every resize, so content is not left stale while the
			// popup is dragged larger or smaller.
			this.ResizeRedraw = true;
			this.MinimumSize = new Size(1, 1);
			this.MaximumSize = new Size(500, 500);
		}

		// ============================================================
		// Message handling
		// ============================================================
		protected override void WndProc(ref Message m) {
			// The parent must be a Popup; a message it reports as handled skips the default
			// procedure.
			if ((Parent as Popup).ProcessResizing(ref m)) {
				return;
			}
			base.WndProc(ref m);
		}
	}
}

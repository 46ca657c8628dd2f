/*
 * A Form whose CreateParams getter adds the CP_NOCLOSE_BUTTON bit to the window class style, which
 * disables the title bar close button.
 */
using System.Windows.Forms;

namespace PaketNeutral.GUI
{
	public class FrmHidedCloseButton : Form
	{
        const int CP_NOCLOSE_BUTTON = 0x200;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }		
	}
}

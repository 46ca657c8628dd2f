/*
 * Two property bags with no behaviour of their own for a custom dialog. NcControlDefinition is an
 * NiControlDefinition that carries a control's id, text, left-to-right position, checked state,
 * its WinForms control instance and the dialog result tied to a click. NcLinkDefinition holds a
 * link with a position and a length.
 */
using System;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Steuerelemente.CustomDialog
{
    public class NcControlDefinition : GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.NiControlDefinition
    {
        public String ControlId { get; set; }
        public String ControlText { get; set; }
        public Int32 PositionLeftToRight { get; set; }
        public bool IsCheckedOrSelected { get; set; }

        public System.Windows.Forms.Control Instance { get; set; }

        public GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog.CustomDialogResult ControlClicked { get; set; }
    }

    public class NcLinkDefinition
    {
        public int Position { get; set; }
        public int Laenge { get; set; }
        public string Link { get; set; }
    }
}

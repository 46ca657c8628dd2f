/*
 * Holds what the dialog reports: the clicked button's ID or enum value, whether it closed without
 * a selection, and the option states by ID.
 */
using System.Collections.Generic;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;

namespace GalmeVio.Framework.GUI.Steuerelemente.CustomDialog
{
    public class NcDialogResult : NiDialogResult
    {
        public string ButtonClickedId { get; set; }

        public CustomDialogResult ButtonClicked { get; set; }

        public bool OhneAuswahlGeschlossen { get; set; }

        public Dictionary<string, bool> Optionen { get; set; }
    }
}

using System;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>Enthält Argumente für das Ereignis "SelectedTabChanged".</summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor. It may be null if the caller passes none.
        /// </summary>
        public readonly NcTabStripButton SelectedTab;

        /// <summary>Initialisiert eine neue Instanz der SelectedTabChangedEventArgs-Klasse.</summary>
        /// <param name="tab">Gibt den aktuell ausgewählten T:ExternalCode.TabStrip.TabStripButton an.</param>
        public SelectedTabChangedEventArgs(NcTabStripButton tab)
        {
            this.SelectedTab = tab;
        }
    }
}

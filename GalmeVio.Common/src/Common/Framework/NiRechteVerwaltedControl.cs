namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Interface für rechteverwaltete Steuerelemente
    /// </summary>
    public interface NiRechteVerwaltedControl : NiControl
    {
        /// <summary>
        /// Rechteverwaltung
        /// </summary>
        string RechteVerwaltung
        {
            // Right path used when checking the rights of this control.
            get;
            set;
        }
    }

}

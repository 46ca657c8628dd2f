namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Basisinterface für die Steuerelemente der GalmeVio Oberflächen.
    /// </summary>
    public interface NiSteuerelement
    {
        /// <summary>
        /// Zeigt das Steuerelement an.
        /// </summary>
        void Show();
        /// <summary>
        /// Versteckt das Steuerelement.
        /// </summary>
        void Hide();
        /// <summary>
        /// Aktualisiert das Steuerelement und die Anzeige.
        /// </summary>
        void Invalidate();
        /// <summary>
        /// True falls das Steuerelement angezeigt wird, false falls das Steuerelemente versteckt wird.
        /// </summary>
        bool Visible { get; set; }
    }
}

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Progress bar that sits as an item in a status bar or toolbar; Value is expected to stay
    /// between Minimum and Maximum.
    /// </summary>
    public interface NiProgressBar : NiItemObject
    {
        #region Properties

        /// <summary>
        /// Gibt das Minimum der ProgressBar zurueck
        /// </summary>        
        int Minimum { get; set; }

        /// <summary>
        /// Gibt das Maximum der ProgressBar zurueck
        /// </summary>        
        int Maximum { get; set; }

        /// <summary>
        /// Gibt die Schrittgroesse der ProgressBar zurueck
        /// </summary>        
        int Step { get; set; }

        /// <summary>
        /// Gibt den aktuellen Wert der ProgressBar zurueck
        /// </summary>        
        int Value { get; set; }
        #endregion

        #region Functions

        /// <summary>
        /// These overloads hide NiItemObject.New and create a new bar without a name.
        /// </summary>
        new NiProgressBar New();
        /// <summary>
        /// Creates a bar starting at value.
        /// </summary>
        new NiProgressBar New(int value);
        /// <summary>
        /// step is the amount by which one advance moves Value.
        /// </summary>
        new NiProgressBar New(int value, int step);
        /// <summary>
        /// value should lie in the range minimum to maximum, for example 5 within 0 to 10.
        /// </summary>
        new NiProgressBar New(int value, int minimum, int maximum);
        /// <summary>
        /// Full form combining start value, step size and range.
        /// </summary>
        new NiProgressBar New(int value, int step, int minimum, int maximum);

        #endregion
    }
}

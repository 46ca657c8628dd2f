using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Wird für die einzelnen Eigenschaften des PropertiesTabGroup benutzt und muss immer von 
    /// dort angelegt werden
    /// </summary>
    public interface NiProperty : NiDesignControl
    {
        #region Properties
        /// <summary>
        /// Das interne GUI-Control
        /// </summary>
        Control Control { get; set; }
        /// <summary>
        /// Die Beschriftung
        /// </summary>
        string Text { get; }
        /// <summary>
        /// Der Name bzw. key
        /// </summary>
        string Name { get; } 
        #endregion 

        #region Functions
        /// <summary>
        /// Redeclaring ToString here only restates the member every object already has;
        /// implementers still override object.ToString to supply the text shown for this property.
        /// </summary>
        string ToString();
        #endregion
    }
}

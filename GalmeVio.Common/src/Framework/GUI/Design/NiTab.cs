using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Repräsentiert einen Tab der von einer TabGroup verwaltet wird
    /// </summary>
    public interface NiTab : NiDesignControl
    {
        #region Properties
        /// <summary>
        /// Das interne GUI-Control
        /// </summary>
        Control Control { get; set; }
        /// <summary>
        /// Die Properties innerhalb des Tabs
        /// </summary>
        NiPropertyControl Properties { get; }
        /// <summary>
        /// Die Beschriftung des Tabs
        /// </summary>
        string Text { get; }
        /// <summary>
        /// Der eindeutige Name Key
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Die Position des Tabs innerhalb der TabCollection
        /// </summary>
        int Position { get; set; }
        #endregion 

        #region Functions
        /// <summary>
        /// Redeclared from object, so any tab implementation satisfies it by overriding ToString;
        /// callers get the tab's display text from there.
        /// </summary>
        string ToString();
        #endregion 
    }
}

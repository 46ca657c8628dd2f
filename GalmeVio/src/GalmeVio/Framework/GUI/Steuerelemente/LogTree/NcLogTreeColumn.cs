/*
 * Holds a column's header, tooltip text and width. Header and TooltipText start empty so that
 * ToString and header drawing never get null, and Width starts at 100, which matches its
 * DefaultValue.
 */
using System.ComponentModel;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    /// <summary>
    /// Spalte des NcLogTreeControl (Überschrift und Breite).
    /// </summary>
    public class NcLogTreeColumn
    {
        public NcLogTreeColumn()
        {
            Header = string.Empty;
            TooltipText = string.Empty;
            Width = 100;
        }

        [Localizable(true)]
        public string Header { get; set; }

        [Localizable(true)]
        public string TooltipText { get; set; }

        [Localizable(true), DefaultValue(100)]
        public int Width { get; set; }

        public override string ToString()
        {
            return Header;
        }
    }
}

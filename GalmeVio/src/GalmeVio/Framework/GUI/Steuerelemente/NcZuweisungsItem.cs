namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Bearbeitbarer Wert einer Zeile im NcZuweisungsGrid; EditArt bestimmt, wie der Wert
    /// eingegeben und umgewandelt wird.
    /// </summary>
    public class NcZuweisungsItem
    {
        public NcZuweisungsItem()
        {
            EditArt = NeEditArt.Text;
        }

        public NeEditArt EditArt { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }
}

namespace GalmeVio.Common.Framework.GUI
{
    /// <summary>
    /// Delegat für das VorgangAbbrechenEvent
    /// </summary>
    public delegate void NdVorgangAbbrechen();
}

namespace GalmeVio.Framework.Interface.EDIFACTConnector
{
    /// <summary>
    /// An EDIFACT file that has been read, identified by its file name.
    /// </summary>
    public interface NiEDIFACTDatei
    {
        /// <summary>
        /// Der Dateiname des eingelesenen EDIFACT-Files
        /// </summary>
        string DateiName { get; }    
    }
}

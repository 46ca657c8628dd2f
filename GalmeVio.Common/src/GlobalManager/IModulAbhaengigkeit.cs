namespace GlobalManager
{
    /// <summary>
    /// Interface für die Information zur Abhaengigkeit
    /// </summary>
    public interface IModulAbhaengigkeit
    {
        /// <summary>
        /// Name of the thing this module depends on; Wert holds the value required for it.
        /// </summary>
        string Abhaengigkeit
        {
            get;
        }

        string Wert
        {
            get;
        }
    }
}

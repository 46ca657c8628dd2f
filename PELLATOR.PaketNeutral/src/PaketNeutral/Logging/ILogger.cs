namespace PaketNeutral.Logging
{
    /// <summary>
    /// Schreibt eine Zeile ins Protokoll.
    /// </summary>
    public interface ILogger
    {
        void Log(string text);
    }
}

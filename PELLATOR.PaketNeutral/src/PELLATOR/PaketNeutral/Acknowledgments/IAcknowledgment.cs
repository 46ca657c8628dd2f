namespace PELLATOR.PaketNeutral.Acknowledgments
{
    /// <summary>
    /// Ergebnis einer Quittierung.
    /// </summary>
    public enum AckState
    {
        Ok = 0,
        Error = 1
    }

    /// <summary>
    /// Quittung: Zustand und Hinweistext.
    /// </summary>
    public interface IAcknowledgment
    {
        AckState State { get; }
        string Info { get; }
    }
}

namespace PELLATOR.Mailing
{
    /// <summary>
    /// Sitzungszustand des cPop3Client.
    /// </summary>
    public enum ePop3Status
    {
        unbekannt = 0,
        Getrennt = 1,
        Verbunden = 2,
        Authentifiziert = 3
    }
}

namespace PaketNeutral.Comparers
{
    /// <summary>
    /// Vergleicht einen Suchtext mit einem Grundtext (z. B. für die Suche in cSearchableTabControl).
    /// </summary>
    public interface IStringComparer
    {
        bool Compare(string compareBase, string searchString);
    }
}

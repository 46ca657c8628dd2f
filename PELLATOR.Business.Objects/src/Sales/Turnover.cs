using System;

namespace PELLATOR.Business.Objects.Sales
{
    /// <summary>
    /// Turnover amount for a person over a period. InPeriod is created in the constructor so it is
    /// never null initially.
    /// </summary>
    [Serializable]
    public class Turnover
    {
        public Turnover()
        {
            this.InPeriod = new Period();
        }

        // Für Turnover-Auswertungen von Personen können verschiedene Bezüge interessant sein:
        public int PersonId { get; set; }       // Kunde
        public int PersonOrgId { get; set; }     // Mitarbeiter, der in Rechnung gestellt hat
        public int PersonRandomOrgId { get; set; }     // Mitarbeiter, der Beleg erstellt hat

        public Period InPeriod { get; set; }

        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }
}

using System.Collections.Generic;
using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
   /// <summary>
   /// Die Klasse kapselt den Sorter für Kategorien.
   /// </summary>
   public class ArtikelkategorieAscendingComparer : IComparer<NiArtikelKategorie>
   {
      /// <summary>
      /// Methode vergleicht zwei Elemente vom Typ ArtikelKategorien und sortiert sie.
      /// </summary>
      /// <param name="objA">Zu vergleichende Kategorie A.</param>
      /// <param name="objB">Zu vergleichende Kategorie B.</param>
      /// <returns>Ergebnis</returns>
      public int Compare(NiArtikelKategorie objA, NiArtikelKategorie objB)
      {
         // Sorts by the full breadcrumb text with culture-sensitive comparison, so subcategories
         // follow their parent path; null categories throw here.
         return string.Compare(objA.ToString(), objB.ToString());
      }
   }
}

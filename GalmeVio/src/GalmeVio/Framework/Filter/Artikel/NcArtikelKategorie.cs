using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
   /// <summary>
   /// Klasse stellt eine Kategorie dar.
   /// </summary>
   public class NcArtikelKategorie : NiArtikelKategorie
   {
      /// <summary>
      /// Eindeutiger Name.
      /// </summary>
      public string Name
      {
         get;
         set;
      }

      /// <summary>
      /// Bezeichnung.
      /// </summary>
      public string Bezeichnung
      {
         get;
         set;
      }

      /// <summary>
      /// Beschreibung.
      /// </summary>
      public string Beschreibung
      {
         get;
         set;
      }

      /// <summary>
      /// Übergeordnete Kategorie. Ist sie nicht gesetzt, handelt es sich um die oberste Kategorie.
      /// </summary>
      public NiArtikelKategorie UebergeordneteKategorie
      {
         get;
         set;
      }

      /// <summary>
      /// Gibt den Breadcrumb der Kategorie aus.
      /// </summary>
      /// <returns>Breadcrumb</returns>
      public override string ToString()
      {
         return BreadCrumbErstellen();
      }

      /// <summary>
      /// Methode erstellt Breadcrumb über die übergeordneten Kategorien mit Standard Trennzeichen.
      /// </summary>
      /// <returns>Ergebnis</returns>
      public string BreadCrumbErstellen()
      {
         return BreadCrumbErstellen("->");
      }
      
      /// <summary>
      /// Methode erstellt Breadcrumb über die übergeordneten Kategorien.
      /// </summary>
      /// <param name="pTrennzeichen">Trennzeichen das verwendet wird.</param>
      /// <returns>Ergebnis</returns>
      public string BreadCrumbErstellen(string pTrennzeichen)
      {
         // A null Bezeichnung on this category becomes an empty last segment, so the separator
         // still ends the path, e.g. "Root->".
         string lResult = Bezeichnung != null ? Bezeichnung : string.Empty;

         // Walks up the parent chain with no cycle check, so a category that is its own ancestor
         // makes this loop never end.
         for (NiArtikelKategorie lKategorie = this.UebergeordneteKategorie; lKategorie != null; lKategorie = lKategorie.UebergeordneteKategorie)
         {
            // Each parent is put in front, so parents Root and Sub over "Shoes" give
            // "Root->Sub->Shoes"; a null parent Bezeichnung formats as an empty segment.
            lResult = string.Format("{0}{1}{2}", lKategorie.Bezeichnung, pTrennzeichen, lResult);
         }

         return lResult;
      }

   }
}

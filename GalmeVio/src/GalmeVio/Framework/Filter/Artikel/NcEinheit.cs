using GalmeVio.Filter.Artikel;

namespace GalmeVio.Framework.Filter.Artikel
{
   /// <summary>
   /// Klasse stellt eine Einheit eines Artikels dar.
   /// </summary>
   public class NcEinheit : NiEinheit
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
      /// Gibt in der ToString Methode die Bezeichnung aus.
      /// </summary>
      /// <returns>Bezeichnung</returns>
      public override string ToString()
      {
         // Returns null when Bezeichnung is not set, so list controls bound to units show an empty
         // entry rather than the unique Name.
         return Bezeichnung;
      }
   }
}

/*
 * Internal class whose only member is an internal constructor that does nothing.
 */
namespace GalmeVio.Framework.Programmsteuerung.Benutzerverwaltung {
  class NcBenutzerverwaltungModel {
    internal NcBenutzerverwaltungModel () {
    }
  }
}

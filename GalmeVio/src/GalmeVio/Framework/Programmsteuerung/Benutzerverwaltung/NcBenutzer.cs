/*
 * Holds a user name and a password hash as plain settable properties.
 */
namespace GalmeVio.Framework.Programmsteuerung.Benutzerverwaltung {
  class NcBenutzer {
    public string Benutzername { get; set; }

    public string PasswortHash { get; set; }
  }
}

/*
 * Internal enums for scheduled automation. They cover the run type (interval, daily, weekly,
 * monthly), a monthly run by day numbers or by weekdays, and the run status. They also hold the
 * month, week-of-month and weekday choices.
 */
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Automatisierung
{
    internal enum NeAusfuehrungsArten
    {
        [NaFeldInformation(24, typeof(Texte))]
        Intervall = 10,
        [NaFeldInformation(25, typeof(Texte))]
        Taeglich = 20,
        [NaFeldInformation(26, typeof(Texte))]
        Woechentlich = 30,
        [NaFeldInformation(27, typeof(Texte))]
        Monatlich = 40,
    }

    internal enum NeAusfuehrungsArtenMonatlich
    {
        Tage = 10,
        WochenTage = 20,
    }

    internal enum NeAutomatisierungsStatus
    {
        Gestartet = 10,
        Eingeplant = 20,
        Beendet = 30,
    }

    /// <summary>
    /// Each value is ten times the calendar month number, for example Maerz is 3 × 10 = 30 and
    /// Dezember 120; dividing by 10 gives the month. Only Maerz carries a label attribute.
    /// </summary>
    internal enum NeMonate
    {
        Januar = 10,
        Februar = 20,
        [NaFeldInformation(28, typeof(Texte))]
        Maerz = 30,
        April = 40,
        Mai = 50,
        Juni = 60,
        Juli = 70,
        August = 80,
        September = 90,
        Oktober = 100,
        November = 110,
        Dezember = 120,
    }

    internal enum NeWochen
    {
        Ersten = 10,
        Zweiten = 20,
        Dritten = 30,
        Vierten = 40,
        Letzter = 50,
    }

    /// <summary>
    /// Values run from Montag 10 to Sonntag 70, so they do not match System.DayOfWeek, where Sunday
    /// is 0; convert explicitly.
    /// </summary>
    internal enum NeWochenTage
    {
        Montag = 10,
        Dienstag = 20,
        Mittwoch = 30,
        Donnerstag = 40,
        Freitag = 50,
        Samstag = 60,
        Sonntag = 70,
    }
}

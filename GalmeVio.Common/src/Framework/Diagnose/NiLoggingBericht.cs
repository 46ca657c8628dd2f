using System.Collections.Generic;
using GalmeVio.Framework.Diagnose.Logging;

namespace GalmeVio.Framework.Diagnose
{
  /// <summary>
  /// Report sent by mail that collects log entries of the chosen levels.
  /// </summary>
  public interface NiLoggingBericht
  {
    string Name { get; set;}
    string AbsenderEmailKonto { get; set; }
    string EmpfaengerEmailAdresse { get; set; }
    /// <summary>
    /// Only entries whose level is in this list belong in the report.
    /// </summary>
    List<NeLoggingLevel> AktiveLogLevel { get; set; }

    /// <summary>
    /// Methode um das LoggingBericht von den Log-Ereignissen abzumelden
    /// Vorher registriert man sich (LoggingBerichtRegistrieren), hier
    /// meldet man sich wieder ab
    /// </summary>
    void LoggingBerichtDeregistrieren();
  }
}

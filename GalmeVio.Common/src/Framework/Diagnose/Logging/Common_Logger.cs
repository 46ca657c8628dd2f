using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Vorgaenge;
using System.Windows.Forms;
using GalmeVio.Common.Framework.Konfiguratoren;
using System.Windows;

namespace GalmeVio.Framework.Diagnose.Logging
{
  /// <summary>
  /// Values are not ordered by severity: Information (40) and Warnung (50) sit above
  /// SchwerwiegenderFehler (30), so do not filter with a threshold comparison.
  /// </summary>
  public enum NeLoggingLevel
  {
    /// <summary>
    /// aktuell (noch) unbekannter Fehler
    /// </summary>
    Unbekannt = 0,
    /// <summary>
    /// Log-Event für das Debuggen während des Entwickelns
    /// </summary>
    Debug = 10,
    /// <summary>
    /// programmierterter oder erwartete Fehler
    /// </summary>
    Fehler = 20,
    /// <summary>
    /// gravierender, unerwarteter Fehler
    /// </summary>
    SchwerwiegenderFehler = 30,
    /// <summary>
    /// wichtige Information
    /// </summary>
    Information = 40,
    /// <summary>
    /// Warnung
    /// </summary>
    Warnung = 50
  }
  /// <summary>
  /// Status of a process; each start value is followed by its matching end value.
  /// </summary>
  public enum NeVorgangStatus
  {
    AbrufenGestartet = 10,
    AbrufenBeendet = 20,
    UebertragenGestartet = 30,
    UebertragenBeendet = 40,
    /// <summary>Der Vorgang ist gescheitert (schließt die Gruppe in der Logging-Baumansicht).</summary>
    Gescheitert = 50,
    /// <summary>Die Gruppe ist erledigt, ohne dass der Vorgang beendet wurde (schließt die Gruppe in der Baumansicht).</summary>
    GeschehenFolder = 60
  }
  /// <summary>
  /// Called for each new log entry.
  /// </summary>
  public delegate void NdNeuerLoggingEintrag(NiLoggingEintrag pLoggingEintrag);
  /// <summary>
  /// Called for each new process group.
  /// </summary>
  public delegate void NdNeuerLoggingVorgang(NiLoggingGruppe pLoggingGruppe);

  /// <summary>
  /// NiLogger
  /// </summary>
  public interface NiLogger
  {
    #region Public Methods

    /// <summary>
    /// pAutomatisiert marks entries from automated runs; these are not delivered through the
    /// events, which collect only non-automated entries.
    /// </summary>
    void Debug(Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine Debug-Nachricht.
    /// </summary>
    void Debug(Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);
    /// <summary>
    /// Overloads taking NiVorgang tie the entry to a process.
    /// </summary>
    void Debug(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine Debug-Nachricht.
    /// </summary>
    void Debug(Boolean pAutomatisiert, Object pMessage);
    void Debug(Exception pException, Boolean pAutomatisiert, Object pMessage);
    /// <summary>
    /// Object variants log the message as an object instead of using format arguments.
    /// </summary>
    void Debug(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);


    /// <summary>
    /// Schreibt eine message, falls der Error-Modus aktiviert ist.
    /// </summary>
    void Error(Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message und ein Exception-Objekt, falls der Error-Modus aktiviert ist.
    /// </summary>
    void Error(Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);
    /// <summary>
    /// Format string with pArgs, tied to a process and carrying the exception.
    /// </summary>
    void Error(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message, falls der Error-Modus aktiviert ist.
    /// </summary>
    void Error(Boolean pAutomatisiert, Object pMessage);
    void Error(Exception pException, Boolean pAutomatisiert, Object pMessage);
    void Error(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);
    /// <summary>
    /// Process-bound variant without an exception.
    /// </summary>
    void Error(NiVorgang pVorgang, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message, falls der Fatal-Modus aktiviert ist.
    /// </summary>
    void Fatal(Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message und ein Exception-Anwendungsfall, falls der Fatal-Modus aktiviert ist.
    /// </summary>
    void Fatal(Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);
    /// <summary>
    /// Format string with pArgs for a fatal error, tied to a process and carrying the exception.
    /// </summary>
    void Fatal(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message, falls der Fatal-Modus aktiviert ist.
    /// </summary>
    void Fatal(Boolean pAutomatisiert, object pMessage);
    void Fatal(Exception pException, Boolean pAutomatisiert, object pMessage);
    void Fatal(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);

    /// <summary>
    /// Schreibt eine message, falls der Info-Modus aktiviert ist.
    /// </summary>
    void Info(Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message und ein Exception-Anwendungsfall, falls der Info-Modus aktiviert ist.
    /// </summary>
    void Info(Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);
    /// <summary>
    /// Format string with pArgs for an info entry, tied to a process and carrying the exception.
    /// </summary>
    void Info(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message, falls der Info-Modus aktiviert ist.
    /// </summary>
    void Info(Boolean pAutomatisiert, object pMessage);

    void Info(Exception pException, Boolean pAutomatisiert, object pMessage);
    void Info(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);
    /// <summary>
    /// Variant without format arguments, so braces in pMessage cannot be taken as format
    /// placeholders.
    /// </summary>
    void Info(NiVorgang pVorgang, Boolean pAutomatisiert, String pMessage);
    
    /// <summary>
    /// Format string with pArgs for an info entry, tied to a process, without an exception.
    /// </summary>
    void Info(NiVorgang pVorgang, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);
    
    /// <summary>
    /// Schreibt eine message, falls der Warn-Modus aktiviert ist.
    /// </summary>
    void Warn(Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message und ein Exception-Anwendungsfall, falls der Warn-Modus aktiviert ist.
    /// </summary>
    void Warn(Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);
    /// <summary>
    /// Format string with pArgs for a warning, tied to a process and carrying the exception.
    /// </summary>
    void Warn(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Schreibt eine message, falls der Warn-Modus aktiviert ist.
    /// </summary>
    void Warn(Boolean pAutomatisiert, Object pMessage);
    void Warn(Exception pException, Boolean pAutomatisiert, Object pMessage);
    void Warn(NiVorgang pVorgang, Exception pException, Boolean pAutomatisiert, Object pMessage);
    /// <summary>
    /// Process-bound warning without an exception.
    /// </summary>
    void Warn(NiVorgang pVorgang, Boolean pAutomatisiert, String pMessage, params Object[] pArgs);

    /// <summary>
    /// Liste aller Aktuellen Log-Eintrege
    /// </summary>
    List<NiLoggingEintrag> LoggingEintraege { get; }
    #endregion Public Methods 
    #region Events 
    /// <summary>
    /// Sommelt alle Einträge die nicht automatisiert anfallen
    /// </summary>
    event NdNeuerLoggingEintrag NeuerLoggingEintragEvent;
    /// <summary>
    /// Sommelt alle Vorgänge (eine Exportvorgang kann mehrere Einträge produzieren)
    /// die nicht automatisiert anfallen
    /// </summary>
    event NdNeuerLoggingVorgang NeuerLoggingVorgangEvent;
    #endregion Events 
    #region Methods 
    /// <summary>
    /// Reports a status change of a process group.
    /// </summary>
    void VorgangStatusMelden(NiLoggingGruppe pGruppe); 
    #endregion Methods
    #region Properties
    /// <summary>
    /// Mail reports attached to this logger.
    /// </summary>
    NiLoggingBerichte LoggingBerichte {get;}
    #endregion
  }

  /// <summary>
  /// NiLoggingEintrag
  /// </summary>
  public interface NiLoggingEintrag
  {
    #region Properties

    /// <summary>
    /// Null when the entry was written without an exception.
    /// </summary>
    Exception ExceptionObjekt { get; }
    DateTime TimeStamp { get; }
    String Nachricht { get; }
    String Benutzer { get; }
    NeLoggingLevel Level { get; }
    Boolean Automatisiert { get; }
    #endregion
  }
  /// <summary>
  /// NiLoggingGruppe
  /// </summary>
  public interface NiLoggingGruppe
  {
    #region Properties

    /// <summary>
    /// Process the group belongs to; one process can produce many entries.
    /// </summary>
    NiVorgang Vorgang { get; }
    DateTime TimeStamp { get; }
    NeVorgangStatus Status { get; }
    Boolean Automatisiert { get; }
    #endregion
  }

}

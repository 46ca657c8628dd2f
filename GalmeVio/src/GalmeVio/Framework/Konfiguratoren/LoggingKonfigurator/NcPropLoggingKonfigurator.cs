/*
 * Stores the settings of a logging configurator instance under the general process: the recipient
 * address, the sender account as a string, and the active log levels as a list of strings, not
 * NeLoggingLevel values. Each getter passes a fallback to EigenschaftLaden (an empty string, or a
 * new empty list on every read), and each setter reports the new value through
 * EigenschaftGeandert.
 */
using System.Collections.Generic;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator {
  public class NcPropLoggingKonfigurator : NcEinstellungen {
    #region Constructor

    public NcPropLoggingKonfigurator (string pInstanz) : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang, pInstanz) {
    }

    #endregion

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public string EmpfaengerEmailAdresse {
      get { return this.EigenschaftLaden(string.Empty, () => EmpfaengerEmailAdresse); }
      set { this.EigenschaftGeandert(() => EmpfaengerEmailAdresse, value); }
    }

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public string AbsenderEmailKonto {
      get { return this.EigenschaftLaden(string.Empty, () => AbsenderEmailKonto); }
      set { this.EigenschaftGeandert(() => AbsenderEmailKonto, value); }
    }

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public List<string> AktiveLogLevel {
      get { return this.EigenschaftLaden(new List<string>(), () => AktiveLogLevel); }
      set { this.EigenschaftGeandert(() => AktiveLogLevel, value); }
    }
  }
}

/*
 * Defines NexException, which extends Exception with an optional NiVorgang and a logging flag that
 * defaults to on, and a set of subclasses grouped by area. The subclasses only forward messages
 * and inner exceptions to the base constructors. Some of them supply a fixed message from
 * Uebersetzungen.Texte when none is given. The params overloads format the message with
 * string.Format before it reaches Exception, so the stored Message is always final text.
 * KompletteMessage turns the whole inner-exception chain and the stack trace into one string for
 * display or logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Exceptions
{
    /// <summary>
    /// The common base of every exception type in this namespace, so catching NexException also
    /// catches all of them.
    /// </summary>
    public class NexException : Exception
    {
        /// <summary>
        /// Only the constructors taking a NiVorgang set this, and the setter can change it later.
        /// With any other constructor it stays null.
        /// </summary>
        private NiVorgang mVorgang;

        /// <summary>
        /// Starts true. Only the constructors with a bool parameter, or the setter, can turn it
        /// off.
        /// </summary>
        private bool mLoggingBericht = true;

        public bool LoggingBericht
        {
            get { return mLoggingBericht; }
            set { mLoggingBericht = value; }
        }

        public NiVorgang Vorgang
        {
            get
            {
                return mVorgang;
            }
            set
            {
                mVorgang = value;
            }
        }

        #region Konstruktoren
        public NexException(string pMessage)
            : base(pMessage)
        {
        }

        public NexException(NiVorgang pVorgang, string pMessage)
            : base(pMessage)
        {
            mVorgang = pVorgang;
        }

        public NexException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexException(NiVorgang pVorgang, string pMessage, Exception pException)
            : base(pMessage, pException)
        {
            mVorgang = pVorgang;
        }

        public NexException(bool pLoggingBericht, string pMessage, Exception pException)
            : base(pMessage, pException)
        {
            mLoggingBericht = pLoggingBericht;
        }

        /// <summary>
        /// Formats eagerly, so a mismatch between placeholders and arguments throws FormatException
        /// while the exception is being built. For example, "Datei {0} fehlt" with "a.txt" gives
        /// the message "Datei a.txt fehlt".
        /// </summary>
        public NexException(string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs))
        { }

        /// <summary>
        /// The formatted text is a single string, so C# picks the one-string constructor (normal
        /// form beats expanded params form). The text is therefore not formatted a second time, and
        /// braces in it survive. mVorgang is assigned only after that chained constructor has run.
        /// </summary>
        public NexException(NiVorgang pVorgang, string pMessage, params object[] pArgs)
            : this(string.Format(pMessage, pArgs))
        {
            mVorgang = pVorgang;
        }

        /// <summary>
        /// Takes the same chaining path as the NiVorgang overload above, then overrides the default
        /// true of mLoggingBericht.
        /// </summary>
        public NexException(bool pLoggingBericht, string pMessage, params object[] pArgs)
            : this(string.Format(pMessage, pArgs))
        {
            mLoggingBericht = pLoggingBericht;
        }

        public NexException(Exception pException, string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs), pException)
        { }

        public NexException(NiVorgang pVorgang, Exception pException, string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs), pException)
        {
            mVorgang = pVorgang;
        }

        public NexException(bool pLoggingBericht, Exception pException, string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs), pException)
        {
            mLoggingBericht = pLoggingBericht;
        }
        #endregion Konstruktoren

        /// <summary>
        /// Walks InnerException from the outermost to the innermost, adding each message after a
        /// blank line, and then adds a marked stack-trace section. For example, an outer "A"
        /// wrapping "B" gives "A", a blank line, "B", the "----Stacktrace----" line, and then the
        /// trace.
        /// </summary>
        public string KompletteMessage()
        {
            Exception loBase = InnerException;
            StringBuilder loSB = new StringBuilder(Message);

            while (loBase != null)
            {
                loSB.AppendFormat("\r\n\r\n{0}", loBase.Message);
                loBase = loBase.InnerException;
            }

            // Only this exception's own StackTrace is added, not the inner exceptions' traces. For
            // an exception that was never thrown, StackTrace is null, and appending null adds
            // nothing.
            loSB.Append("\r\n----Stacktrace----\r\n");
            loSB.Append(StackTrace);

            return loSB.ToString();
        }
    }

    /// <summary>
    /// The constructor parameter is the target URL, so that URL travels as the exception's Message.
    /// </summary>
    public class NexWebRedirectException : NexException
    {
        public NexWebRedirectException(string pNeueURL, Exception pException)
            : base(pNeueURL, pException)
        {
        }

        public NexWebRedirectException(string pNeueURL)
            : base(pNeueURL)
        {
        }
    }

    #region NexWebDAV
    public class NexWebDAVException : NexException
    {
        public NexWebDAVException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexWebDAVException(string pMessage)
            : base(pMessage)
        {
        }
    }
    #endregion NexWebDAV

    #region NexDatenbank
    /// <summary>
    /// The base of the database-related exceptions below, so one catch of NexDBException also
    /// handles the missing-AppSetting, missing-database, missing-history-entry and
    /// invalid-credential cases.
    /// </summary>
    public class NexDBException : NexException
    {
        public NexDBException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexDBException(string pMessage)
            : base(pMessage)
        {
        }
    }

    public class NexAppSettingNichtGefunden : NexDBException
    {
        public NexAppSettingNichtGefunden(string pMessage)
            : base(pMessage)
        {
        }
        /// <summary>
        /// Falls back to a fixed German literal, unlike its siblings, which take their default text
        /// from Uebersetzungen.Texte.
        /// </summary>
        public NexAppSettingNichtGefunden()
            : base("AppSetting wurde nicht gefunden!")
        {
        }
    }
    #endregion NexDatenbank

    #region NexArgument
    public class NexArgumentException : NexException
    {
        public NexArgumentException(NiVorgang pVorgang, string pMessage, Exception pException)
            : base(pVorgang, pMessage, pException)
        {
        }

        public NexArgumentException(NiVorgang pVorgang, string pMessage)
            : base(pVorgang, pMessage)
        {
        }
    }
    #endregion NexArgument

    #region NexArtikelOderKundeNichtGefunden
    /// <summary>
    /// Carries the lists of entries that could not be found, so a handler can report them, and
    /// picks a different message depending on which lists were given.
    /// </summary>
    public class NexArtikelOderKundeNichtGefunden : NexException
    {
        public List<Common.TOs.NiToBestellPosition> FehlendeArtikel { get; private set; }
        public List<Common.TOs.NiToKunde> FehlendeKunden { get; private set; }

        public NexArtikelOderKundeNichtGefunden(List<Common.TOs.NiToBestellPosition> pFehlendeArtikel, List<Common.TOs.NiToKunde> pFehlendeKunden)
            : base(GalmeVio.Framework.Uebersetzungen.Texte.ID_83)
        {
            FehlendeArtikel = pFehlendeArtikel;
            FehlendeKunden = pFehlendeKunden;
        }

        /// <summary>
        /// Leaves FehlendeKunden null, so handlers must check for null before using it.
        /// </summary>
        public NexArtikelOderKundeNichtGefunden(List<Common.TOs.NiToBestellPosition> pFehlendeArtikel)
                    : base(Uebersetzungen.Texte.ID_831)
        {
            FehlendeArtikel = pFehlendeArtikel;
        }

        /// <summary>
        /// Leaves FehlendeArtikel null, the mirror case of the constructor above.
        /// </summary>
        public NexArtikelOderKundeNichtGefunden(List<Common.TOs.NiToKunde> pFehlendeKunden)
                    : base(Uebersetzungen.Texte.ID_832)
        {
            FehlendeKunden = pFehlendeKunden;
        }
    }
    #endregion NexArtikelOderKundeNichtGefunden

    #region NexCSV
    public class NexCSVException : NexException
    {
        public NexCSVException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexCSVException(string pMessage)
            : base(pMessage)
        {
        }
    }
    #endregion NexCSV

    #region NexDatei
    public class NexDateiException : NexException
    {
        public NexDateiException(NiVorgang pVorgang, string pMessage, Exception pException)
            : base(pVorgang, pMessage, pException)
        {
        }

        public NexDateiException(NiVorgang pVorgang, string pMessage)
            : base(pVorgang, pMessage)
        {
        }
    }
    #endregion NexDatei

    #region NexDatenbank
    /// <summary>
    /// Inherits from NexDBException, so it is caught together with other database failures.
    /// </summary>
    public class NexDBNichtGefunden : NexDBException
    {
        public NexDBNichtGefunden(Exception pException)
            : base(Uebersetzungen.Texte.ID_84, pException) { }

        public NexDBNichtGefunden()
            : base(Uebersetzungen.Texte.ID_84) { }
    }
    #endregion NexDatenbank

    #region NexFTP
    public class NexFTPException : NexException
    {
        public NexFTPException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexFTPException(string pMessage)
            : base(pMessage)
        {
        }

        public NexFTPException(Exception pException, string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs), pException)
        { }
    }
    #endregion NexFTP

    #region NexRecht
    public class NexRechtNichtGefunden : NexException
    {
        public NexRechtNichtGefunden(string pMessage)
            : base(pMessage)
        {
        }
        public NexRechtNichtGefunden()
            : base(Uebersetzungen.Texte.ID_85)
        { }
    }
    #endregion NexRecht

    #region NexTransferHistorie
    public class NexTransferHistorieEintragNichtGefunden : NexDBException
    {
        public NexTransferHistorieEintragNichtGefunden(string pMessage)
            : base(pMessage) { }

        public NexTransferHistorieEintragNichtGefunden()
            : base(Uebersetzungen.Texte.ID_86) { }
    }
    #endregion NexTransferHistorie

    #region NexUngueltigeDBZugangsdaten
    /// <summary>
    /// Uses the same text, ID_82, as NexUngueltigeWebZugangsdaten, so only the type tells the
    /// database case from the web case.
    /// </summary>
    public class NexUngueltigeDBZugangsdaten : NexDBException
    {
        public NexUngueltigeDBZugangsdaten(Exception pException)
            : base(Uebersetzungen.Texte.ID_82, pException) { }

        public NexUngueltigeDBZugangsdaten()
            : base(Uebersetzungen.Texte.ID_82) { }
    }
    #endregion NexUngueltigeDBZugangsdaten

    #region NexWeb
    public class NexWebException : NexException
    {
        public NexWebException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexWebException(string pMessage)
            : base(pMessage)
        {
        }
    }
    #endregion NexWeb

    #region NexUngueltigeWebZugangsdaten
    /// <summary>
    /// Derives from NexWebException rather than from NexDBException, although its message matches
    /// the database variant.
    /// </summary>
    public class NexUngueltigeWebZugangsdaten : NexWebException
    {
        public NexUngueltigeWebZugangsdaten(Exception pException)
            : base(Uebersetzungen.Texte.ID_82, pException) { }

        public NexUngueltigeWebZugangsdaten()
            : base(Uebersetzungen.Texte.ID_82) { }
    }
    #endregion NexUngueltigeWebZugangsdaten


    #region NexUrlNichtGefunden
    public class NexUrlNichtGefunden : NexWebException
    {
        public NexUrlNichtGefunden(Exception pException)
            : base(Uebersetzungen.Texte.ID_87, pException) { }

        public NexUrlNichtGefunden()
            : base(Uebersetzungen.Texte.ID_87) { }
    }
    #endregion NexUrlNichtGefunden

    #region NexWarn
    public class NexWarnException : NexException
    {
        public NexWarnException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexWarnException(NiVorgang pVorgang, string pMessage, Exception pException)
            : base(pVorgang, pMessage, pException)
        {
        }

        public NexWarnException(bool pLoggingBericht, string pMessage, Exception pException)
            : base(pLoggingBericht, pMessage, pException)
        {
        }

        /// <summary>
        /// Formats here and calls the base (string, Exception) constructor, so the base never
        /// formats the text again.
        /// </summary>
        public NexWarnException(Exception pException, string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs), pException)
        { }

        public NexWarnException(NiVorgang pVorgang, Exception pException, string pMessage, params object[] pArgs)
            : base(pVorgang, string.Format(pMessage, pArgs), pException)
        { }

        public NexWarnException(bool pLoggingBericht, Exception pException, string pMessage, params object[] pArgs)
            : base(pLoggingBericht, string.Format(pMessage, pArgs), pException)
        { }

        public NexWarnException(string pMessage)
            : base(pMessage)
        {
        }

        public NexWarnException(NiVorgang pVorgang, string pMessage)
            : base(pVorgang, pMessage)
        {
        }

        /// <summary>
        /// The cast to Exception is needed. With a bare null, the call would be ambiguous between
        /// the base overload taking (bool, string, Exception) and the one taking (bool, string,
        /// params object[]).
        /// </summary>
        public NexWarnException(bool pLoggingBericht, string pMessage)
            : base(pLoggingBericht, pMessage, (Exception)null)
        {
        }

        public NexWarnException(string pMessage, params object[] pArgs)
            : base(string.Format(pMessage, pArgs))
        { }

        public NexWarnException(NiVorgang pVorgang, string pMessage, params object[] pArgs)
            : base(pVorgang, string.Format(pMessage, pArgs))
        { }

        /// <summary>
        /// Unlike its siblings, it passes the raw pattern and its arguments on, and the base (bool,
        /// string, params object[]) constructor does the formatting.
        /// </summary>
        public NexWarnException(bool pLoggingBericht, string pMessage, params object[] pArgs)
            : base(pLoggingBericht, pMessage, pArgs)
        { }
    }
    #endregion NexWarn

    #region XML
    public class NexXMLException : NexException
    {
        public NexXMLException(string pMessage, Exception pException)
            : base(pMessage, pException)
        {
        }

        public NexXMLException(NiVorgang pVorgang, string pMessage, Exception pException)
            : base(pVorgang, pMessage, pException)
        {
        }

        public NexXMLException(string pMessage)
            : base(pMessage)
        {
        }

        public NexXMLException(NiVorgang pVorgang, string pMessage)
            : base(pVorgang, pMessage)
        {
        }
    }

    /// <summary>
    /// Derives from NexXMLException, so it can be caught as a general XML failure. With no
    /// argument, the message is ID_88.
    /// </summary>
    public class NexXMLSchemaValidierungFehlgeschlagen : NexXMLException
    {
        public NexXMLSchemaValidierungFehlgeschlagen(Exception pException)
            : base(Uebersetzungen.Texte.ID_88, pException)
        { }

        public NexXMLSchemaValidierungFehlgeschlagen(string pMeldung)
            : base(pMeldung)
        { }

        public NexXMLSchemaValidierungFehlgeschlagen()
            : base(Uebersetzungen.Texte.ID_88)
        { }
    }

    /// <summary>
    /// Same pattern as the schema-validation type, with ID_89 as its default message.
    /// </summary>
    public class NexXMLTransformationFehlgeschlagen : NexXMLException
    {
        public NexXMLTransformationFehlgeschlagen(Exception pException)
            : base(Uebersetzungen.Texte.ID_89, pException)
        { }

        public NexXMLTransformationFehlgeschlagen(string pMeldung)
            : base(pMeldung)
        { }

        public NexXMLTransformationFehlgeschlagen()
            : base(Uebersetzungen.Texte.ID_89)
        { }
    }
    #endregion XML
}

/*
 * Sends e-mail reports for new log entries: on construction it subscribes to the global log's
 * new-entry event, and LoggingBerichtDeregistrieren detaches it again. Each entry whose level is
 * in AktiveLogLevel is mailed from the account named by AbsenderEmailKonto to the
 * semicolon-separated recipients. Before subscribing, the constructor checks the service command
 * file and may disable all reports, either because of a command or because the user answers a
 * dialog. Failures while sending are written back to the log with LoggingBericht set to false, the
 * flag the handler's first check tests.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.Diagnose.Service;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Diagnose
{
    public class NcLoggingBericht : NiLoggingBericht
    {
        #region Private Fields

        /// <summary>
        /// Set only by PruefeAufServiceBetrieb; once true, every entry is ignored for the life of
        /// the instance.
        /// </summary>
        private bool mLoggingBerichtDeaktivieren;

        #endregion Private Fields
        private string mName = string.Empty;
        private string mAbsenderEmailKonto = string.Empty;
        private string mEmpfaengerEmailAdresse = string.Empty;
        /// <summary>
        /// Empty by default, so no mail is sent until levels are added.
        /// </summary>
        private List<NeLoggingLevel> mAktiveLogLevel = new List<NeLoggingLevel>();

        #region Public Constructors

        /// <summary>
        /// The check runs before subscribing, and it may show a modal Yes/No dialog that blocks
        /// construction until the user answers.
        /// </summary>
        public NcLoggingBericht()
        {
            this.PruefeAufServiceBetrieb();
            // Each instance adds its own subscription, so every instance reports separately until
            // it is deregistered.
            NcEnvironment.Log.NeuerLoggingEintragEvent += new NdNeuerLoggingEintrag(Log_NeuerLoggingEintragEvent);
        }
        #endregion Public Constructors

        #region NiLoggingBericht Members

        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public string AbsenderEmailKonto
        {
            get
            {
                return mAbsenderEmailKonto;
            }
            set
            {
                mAbsenderEmailKonto = value;
            }
        }

        public string EmpfaengerEmailAdresse
        {
            get
            {
                return mEmpfaengerEmailAdresse;
            }
            set
            {
                mEmpfaengerEmailAdresse = value;
            }
        }

        public List<NeLoggingLevel> AktiveLogLevel
        {
            get
            {
                return mAktiveLogLevel;
            }
            set
            {
                mAktiveLogLevel = value;
            }
        }

        #endregion NiLoggingBericht Members

        #region Private Methods

        /// <summary>
        /// Returns early when the entry's exception is a NexException whose LoggingBericht is
        /// false, or when reports are disabled; an entry with no exception passes this check. It
        /// also returns early when the entry's level is not active. Otherwise it builds and sends
        /// one mail.
        /// </summary>
        private void Log_NeuerLoggingEintragEvent(NiLoggingEintrag pLoggingEintrag)
        {
            try
            {
                //Löst keinen Loggingbericht aus, wenn eine Ausnahme explizit definiert wurde.
                if (pLoggingEintrag.ExceptionObjekt is NexException && (pLoggingEintrag.ExceptionObjekt is NexException && (!(pLoggingEintrag.ExceptionObjekt as NexException).LoggingBericht)) || this.mLoggingBerichtDeaktivieren)
                {
                    return;
                }

                //Kann der Eintrag einen Anspruch auf eine E-mail haben?
                if (!AktiveLogLevel.Contains(pLoggingEintrag.Level))
                {
                    return;
                }

                //Existiert das Emailkonto?
                NiEmailKonto mKonto = null;

                try
                {
                    // A failed account lookup is wrapped in a NexException, which the NexException
                    // catch below logs as an error.
                    mKonto = NcEnvironment.EmailKonten.FindeEmailKonto(AbsenderEmailKonto);
                }
                catch (System.Exception ex)
                {
                    throw new NexException(false, ex, "Absender-Emailkonto {0} des Loggingberichts {1} wurde nicht gefunden!", AbsenderEmailKonto, Name);
                }

                //Inhalt der E-mail bestimmen
                var mEmail = mKonto.NeueEmail();
                mEmail.Betreff = string.Format("Neue(r) {0} in RenviTia aufgetreten", pLoggingEintrag.Level);

                // Recipients are split on ';' without trimming: "a;b" gives two entries, and a
                // trailing semicolon adds an empty one.
                mEmail.Empfaenger = new List<string>(EmpfaengerEmailAdresse.Split(';'));

                // Body is "Level (timestamp): message"; the exception itself is not included.
                mEmail.Text = string.Format("{0} ({1}): {2}", pLoggingEintrag.Level.ToString(), pLoggingEintrag.TimeStamp.ToString(), pLoggingEintrag.Nachricht);

                mEmail.Senden();
            }
            catch (NexWarnException ex)
            {
                // Clearing LoggingBericht before logging makes the handler's first check skip the
                // entry this creates, so a failed report does not start another one.
                ex.LoggingBericht = false;
                NcEnvironment.Log.Warn(false, ex);
            }
            catch (NexException ex)
            {
                ex.LoggingBericht = false;
                NcEnvironment.Log.Error(false, ex);
            }
            catch (System.Exception ex)
            {
                // Other exceptions are wrapped before being logged as errors.
                var mNexEx = new NexException(false, ex.Message, ex);
                NcEnvironment.Log.Error(false, mNexEx);
            }
        }

        #endregion Private Methods

        #region Public Methods

        public override string ToString()
        {
            return this.Name;
        }

        public void LoggingBerichtDeregistrieren()
        {
            // Removing a new delegate instance works because delegates compare equal when their
            // target and method match.
            NcEnvironment.Log.NeuerLoggingEintragEvent -= new NdNeuerLoggingEintrag(Log_NeuerLoggingEintragEvent);
        }

        /// <summary>
        /// Acts only when a command file was found: the LogEmailAus command disables reports, and
        /// otherwise the user is asked. Any exception, including one from the dialog, is swallowed
        /// and leaves reports enabled.
        /// </summary>
        private void PruefeAufServiceBetrieb()
        {
            try
            {
                var mServiceHelper = NcServiceHelper.Instance;

                if (mServiceHelper.KommandoDateiExistiert)
                {
                    if (mServiceHelper.KommandoAktiv("LogEmailAus"))
                    {
                        this.mLoggingBerichtDeaktivieren = true;
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("Sollen die Email-Logging-Berichte blockiert werden?", "Automatisierung", MessageBoxButtons.YesNo);

                        if (result == DialogResult.Yes)
                        {
                            this.mLoggingBerichtDeaktivieren = true;
                        }
                    }
                }
            }
            catch { }
        }

        #endregion Public Methods
    }
}

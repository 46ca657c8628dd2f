/*
 * Sends one e-mail through the SMTP client of the NcEmailKonto it was created with;
 * NcEmailKonto.NeueEmail sets up that client before it hands out this object. Callers fill the
 * recipient lists, subject, text and attachment paths, then call Senden. Senden checks the
 * required fields, builds a MailMessage and attaches the files either one by one or packed into a
 * single zip in the temp directory. Every failure, including the field checks, leaves Senden as a
 * NexWarnException.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.IO;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Common.Interface;
using ICSharpCode.SharpZipLib.Zip;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Klasse für E-Mails
    /// </summary>
    public class NcEmail : NiEmail
    {
        #region Eigenschaften

        /// <summary>
        /// Gets or sets the Empfaenger
        /// </summary>
        public List<string> Empfaenger {
            get { return mEmpfaenger; }
            set { mEmpfaenger = value; }
        }

        /// <summary>
        /// Gets or sets the EmpfaengerCC
        /// </summary>
        public List<string> EmpfaengerCC {
            get { return mEmpfaengerCC; }
            set { mEmpfaengerCC = value; }
        }

        /// <summary>
        /// Gets or sets the EmpfaengerBCC
        /// </summary>
        public List<string> EmpfaengerBCC {
            get { return mEmpfaengerBCC; }
            set { mEmpfaengerBCC = value; }
        }

        /// <summary>
        /// Gets or sets the Betreff
        /// </summary>
        public string Betreff {
            get { return mBetreff; }
            set { mBetreff = value; }
        }

        /// <summary>
        /// Gets or sets the Text
        /// </summary>
        public string Text {
            get { return mText; }
            set { mText = value; }
        }

        /// <summary>
        /// Gets or sets the Anlagen
        /// </summary>
        public List<string> Anlagen {
            get { return mAnlagen; }
            set { mAnlagen = value; }
        }

        /// <summary>
        /// Gets or sets the AnlagenPacken
        /// </summary>
        public bool AnlagenPacken {
            get { return mAnlagenPacken; }
            set { mAnlagenPacken = value; }
        }

        #endregion

        #region Variablen

        private bool mAnlagenPacken = false;
        private List<string> mEmpfaenger = new List<string>();
        private List<string> mEmpfaengerCC = new List<string>();
        private List<string> mEmpfaengerBCC = new List<string>();
        private List<string> mAnlagen = new List<string>();
        private string mBetreff = string.Empty;
        private string mText = string.Empty;
        private NcEmailKonto mEmailKonto;

        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pEmailKonto">E-Mail-Konto</param>
        public NcEmail(NcEmailKonto pEmailKonto)
        {
            mEmailKonto = pEmailKonto;
        }


        /// <summary>
        /// E-Mail senden
        /// </summary>
        public void Senden()
        {
            // Every packed send writes the same file name in NcEnvironment.TempVerzeichnis, so
            // File.Create below truncates any earlier Anhang.zip.
            const String lPackDatei = "Anhang.zip";
            string lComprFile = string.Format("{0}\\{1}", NcEnvironment.TempVerzeichnis, lPackDatei);

            // Created outside the try so the finally can always dispose it, which releases the
            // attachment files, including the zip.
            MailMessage lMail = new MailMessage();
            try
            {
                // Checks run in this order: sender, at least one To recipient, subject. The first
                // one that fails throws a NexException with a translated text. The text body may
                // stay empty.
                string lFehlertext = string.Empty;

                //Pflichtfelder prüfen
                if (string.IsNullOrEmpty(mEmailKonto.FromName) == true)
                {
                    lFehlertext = Texte.ID_98;
                    throw new NexException(lFehlertext);
                }

                if (mEmpfaenger.Count == 0)
                {
                    lFehlertext = Texte.ID_99;
                    throw new NexException(lFehlertext);
                }

                if (string.IsNullOrEmpty(mBetreff) == true)
                {
                    lFehlertext = Texte.ID_100;
                    throw new NexException(lFehlertext);
                }

                // MailAddress rejects a malformed address with an exception, which the catch below
                // rewraps like any other failure.
                lMail.From = new MailAddress(mEmailKonto.FromName);

                if (mEmpfaenger.Count > 0)
                {
                    //Empfaenger hinzufügen
                    foreach (string lEmpfaenger in mEmpfaenger)
                    {
                        MailAddress lEmpd = new MailAddress(lEmpfaenger);
                        lMail.To.Add(lEmpd);
                    }
                }

                // CC and BCC are optional, but each entry that is present must parse as an
                // address.
                if (mEmpfaengerCC.Count > 0)
                {
                    //CC-Empfaenger hinzufügen
                    foreach (string lEmpfaengerCC in mEmpfaengerCC)
                    {
                        MailAddress lEmpd = new MailAddress(lEmpfaengerCC);
                        lMail.CC.Add(lEmpd);
                    }
                }

                if (mEmpfaengerBCC.Count > 0)
                {
                    //BCC-Empfaenger hinzufügen
                    foreach (string lEmpfaengerBCC in mEmpfaengerBCC)
                    {
                        MailAddress lEmpd = new MailAddress(lEmpfaengerBCC);
                        lMail.Bcc.Add(lEmpd);
                    }
                }
                //Betreff
                lMail.Subject = mBetreff;

                //Text
                lMail.Body = mText;

                //Anhänge testen
                if (mAnlagen.Count != 0)
                {
                    // Unpacked, each path is attached as it is, so a missing file fails the whole
                    // send.
                    if (mAnlagenPacken == false)
                    {
                        //Anlagen hinzufügen
                        foreach (string lAnlage in mAnlagen)
                        {
                            Attachment lAttackment = new Attachment(lAnlage);
                            lMail.Attachments.Add(lAttackment);
                        }
                    }
                    else
                    {
                        //Packen mit zipen
                        using (FileStream lFileWriter = File.Create(lComprFile))
                        {
                            using (ZipOutputStream lZipStream = new ZipOutputStream(lFileWriter))
                            {
                                lZipStream.SetLevel(9); //Maximale Komprimierung

                                // One 4096-byte buffer is reused for every attachment.
                                byte[] lData = new byte[4096];

                                foreach (string lAnhang in mAnlagen)
                                {
                                    // Only the file name is kept, so the directory part of the
                                    // path is dropped inside the zip.
                                    ZipEntry lZipEntry = new ZipEntry(Path.GetFileName(lAnhang));
                                    // The entry gets the time of sending, not the source file's
                                    // modification time.
                                    lZipEntry.DateTime = System.DateTime.Now;
                                    lZipStream.PutNextEntry(lZipEntry);

                                    //Datei zunächst nach Temp-Verzeichnis kopieren
                                    string lTempKopierPfad = Path.Combine(NcEnvironment.TempVerzeichnis, Guid.NewGuid().ToString("N") + "_" + new FileInfo(lAnhang).Name);
                                    // The zip reads from a copy named with a 32-hex-digit Guid, an
                                    // underscore and the original name, for example
                                    // "<guid>_bericht.pdf". The finally deletes that copy even
                                    // when copying or reading fails.
                                    try
                                    {
                                        File.Copy(lAnhang, lTempKopierPfad, true);

                                        using (FileStream lFileAnhang = File.OpenRead(lTempKopierPfad))
                                        {
                                            int lSource = 0;

                                            // Read returns 0 at end of file, which ends the loop
                                            // after one empty Write; a 10000-byte file is read as
                                            // 4096, 4096, 1808, then 0.
                                            do
                                            {
                                                lSource = lFileAnhang.Read(lData, 0, lData.Length);
                                                lZipStream.Write(lData, 0, lSource);
                                            } while (lSource > 0);
                                        }
                                    }
                                    finally
                                    {
                                        //Temporäre Datei löschen
                                        if (File.Exists(lTempKopierPfad) == true)
                                        {
                                            File.Delete(lTempKopierPfad);
                                        }
                                    }
                                }
                                // Finish writes the zip directory and Close releases the file, so
                                // the archive is complete on disk before it is attached.
                                lZipStream.Finish();
                                lZipStream.Close();

                                // The zip stays on disk after sending; only the handle that the
                                // attachment holds is released, by lMail.Dispose.
                                Attachment lAttackment = new Attachment(lComprFile);
                                lMail.Attachments.Add(lAttackment);
                            }
                            lFileWriter.Close();
                        }
                    }

                }
                //Senden
                mEmailKonto.SmtpClient.Send(lMail);
            }
            catch (Exception lEx)
            {
                // The original exception is kept as the inner exception, and its message follows
                // the translated Texte.ID_101 prefix.
                string lFehlerText = string.Format("{0}: {1}", Texte.ID_101, lEx.Message);
                throw new NexWarnException(lFehlerText, lEx);
            }
            finally
            {
                //Die Anlagen (auch Anhang.zip) wieder freigeben
                lMail.Dispose();
            }
        }
    }
}

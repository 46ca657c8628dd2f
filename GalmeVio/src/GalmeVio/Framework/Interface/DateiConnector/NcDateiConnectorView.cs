/*
 * Edits one file-connection configuration taken from the model's DateiControllerKonfiguration. The
 * constructor binds the enum types to the combo boxes, subscribes to the model's change event,
 * loads every control from the model and applies visibility. Three handler layers then keep the
 * form consistent: the main connection-type handler picks which input panels exist, the backup and
 * error connection-type handlers pick between a remote-folder box and a local-folder picker, and
 * SichtbarkeitDerControlsSteuern applies the model's show/hide flags. Every edit is relayed
 * outward as TextChangedEvent, and EinstellungenSpeichern turns the visible state back into plain
 * values raised through EinstellungenSpeichernEvent.
 */
using System;
using System.Windows.Forms;

using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.DateiConnector
{
   public partial class NcDateiConnectorView : NcUserControl
   {
      #region Ereignistypen

      /// <summary>
      /// Ereignis, dass das speichern der Einstellungen einleitet
      /// </summary>
      internal delegate void NdEinstellungenSpeichern(NeDateiVerbindungsArten pDateiVerbindungsart,
                                                      string pDateiNamenMuster,
                                                      string pLokalesVerzeichnis,
                                                      string pFTPServer,
                                                      int pFTPPort,
                                                      string pFTPVerzeichnis,
                                                      string pFTPBenurter,
                                                      string pFTPPasswort,
                                                      string pDateipfadPrivaterSchluessel,
                                                      string pHTTPUrl,
                                                      NeDateiEncodings pDateiEncoding,
                                                      NeDateiVerbindungsArten pSicherungsVerzeichnisVerbindungsArt,
                                                      string pSicherungsVerzeichnis,
                                                      NeDateiVerbindungsArten pFehlerVerzeichnisVerbindungsArt,
                                                      string pFehlerVerzeichnis,
                                                      bool pTriggerDateienVerwenden,
                                                      string pTriggerDateiNamenEndung,
                                                      bool pTriggerDateienSichern,
                                                      bool pDateienLoeschen);

      /// <summary>
      /// Ereignis, dass das speichern der Einstellungen einleitet
      /// </summary>
      internal event NdEinstellungenSpeichern EinstellungenSpeichernEvent;

      /// <summary>
      /// Text der controls ist geändert worden
      /// </summary>
      internal event EventHandler TextChangedEvent;

      #endregion

      #region Felder

      /// <summary>
      /// der ViewContainer
      /// </summary>
      private NcDateiConnectorViewContainer mViewContainer;

      /// <summary>
      /// das Model
      /// </summary>
      private NcDateiConnectorModel mModel;

      #endregion

      #region Eigenschaften

      /// <summary>
      /// ViewContainer
      /// </summary>
      private NcDateiConnectorViewContainer ViewContainer
      {
         // Creates the container lazily on first access and passes this view to it, so ShowDialog
         // always reuses the same container instance for the lifetime of the view.
         get
         {
            // Null only until the first call; after that the cached instance is returned
            // unchanged.
            if (this.mViewContainer == null)
            {
               this.mViewContainer = new NcDateiConnectorViewContainer(this);
            }

            return this.mViewContainer;
         }
      }

      #endregion

      #region Konstruktor

      /// <summary>
      /// The model must not be null, because the constructor subscribes to its event and reads its
      /// configuration before returning.
      /// </summary>
      public NcDateiConnectorView(NcDateiConnectorModel pModel)
      {
         this.mModel = pModel;

         // Must run before anything below, since all controls and the designer's own event wiring
         // are created here.
         this.InitializeComponent();

         // The designer leaves EnumTyp null, so the three connection-type combos only get their
         // entries from this point on; SetSelectedEnumEintrag and GetSelectedEnumEintrag depend on
         // it.
         this.cbxVerbindungsart.EnumTyp = typeof(NeDateiVerbindungsArten);
         this.cbxSicherungVerbindungsart.EnumTyp = typeof(NeDateiVerbindungsArten);
         this.cbxFehlerVerbindungsart.EnumTyp = typeof(NeDateiVerbindungsArten);

         // Same for the encoding combo, which is filled from NeDateiEncodings.
         this.cbxEncoding.EnumTyp = typeof(NeDateiEncodings);

         // Later changes to the model's connection data refill the whole form through the same
         // handler used for the initial display.
         this.mModel.VerbindungsdatenGeandertEvent += this.ModelVerbindungsdatenGeandertEventHandler;

         // These extra subscriptions add a plain relay to events the designer already wired to
         // specific handlers, so one user action can raise TextChangedEvent more than once;
         // listeners should tolerate repeated notifications.
         this.cbxSicherungVerwenden.CheckedChanged += this.TextChangedEventHandler;
         this.cbxFehlerVerwenden.CheckedChanged += this.TextChangedEventHandler;
         this.cbxTriggerdateienVerwenden.CheckedChanged += this.TextChangedEventHandler;
         this.cbxVerbindungsart.SelectedIndexChanged += this.TextChangedEventHandler;
         this.cbxSicherungVerbindungsart.SelectedIndexChanged += this.TextChangedEventHandler;
         this.cbxFehlerVerbindungsart.SelectedIndexChanged += this.TextChangedEventHandler;
         this.cbDateienLoeschen.CheckedChanged += this.TextChangedEventHandler;
         // The port box is the only input with no TextChanged wiring in the designer, so without
         // this line port edits would not be reported.
         this.etxtFTPPort.TextChanged += this.TextChangedEventHandler;


         //Startanzeige setzen
         this.ModelVerbindungsdatenGeandertEventHandler();

         // Applies the model's show/hide flags after the initial load, so the flags win over the
         // visibility the load handlers set for the same controls.
         this.SichtbarkeitDerControlsSteuern();
      }

      #endregion

      #region Instanzmethoden

      #region Steuerelemente_Ereignishandler

      /// <summary>
      /// Verbindungsart geändert. Sichtbarkeit der Controls steuern
      /// </summary>
      private void cbxVerbindungsart_SelectedIndexChanged(object sender,
                                                          EventArgs e)
      {
         // With no selection, for example before the enum type is set or a value is chosen, the
         // method returns without changing visibility and without raising TextChangedEvent.
         if (this.cbxVerbindungsart.SelectedIndex < 0)
            return;

         //DateiName nur anzeigen wenn das Model es vorsieht
         this.pnlDateiName.Visible = this.mModel.DateiControllerKonfiguration.DateiNameAnzeigen;

         //Behandlung von Dateien stets anzeigen
         this.flDateiBehandlung.Visible = true;

         // Each branch sets the visibility of the main input panels for one connection type; the
         // sub-handlers called after the switch then settle the backup and error panels.
         switch ((NeDateiVerbindungsArten)this.cbxVerbindungsart.GetSelectedEnumEintrag())
         {
            // FTP shows the server/user/password/directory block but hides the SFTP key-file
            // panel.
            case NeDateiVerbindungsArten.FTP:
               this.pnlLokalerPfad.Visible = false;
               this.pnlFTP.Visible = true;
               this.pnlSFTP.Visible = false;
               this.pnlHTTP.Visible = false;

               this.pnlSicherungVerbindungsart.Visible = true;
               this.pnlFehlerVerbindungsart.Visible = true;

               // Swaps only the default port: a box holding 22, left over from SFTP, becomes 21,
               // while an empty box or a custom port such as 2121 is left as it is.
               if (!string.IsNullOrEmpty(this.etxtFTPPort.Text) && (int)this.etxtFTPPort.GetValue() == 22)
                  this.etxtFTPPort.SetValue(21);

               break;

            // SFTP shares the FTP block and additionally shows the private-key file panel.
            case NeDateiVerbindungsArten.SFTP:
               this.pnlLokalerPfad.Visible = false;
               this.pnlFTP.Visible = true;
               this.pnlSFTP.Visible = true;
               this.pnlHTTP.Visible = false;

               this.pnlSicherungVerbindungsart.Visible = true;
               this.pnlFehlerVerbindungsart.Visible = true;

               // Mirror of the FTP case: a leftover 21 becomes 22, other values stay.
               if (!string.IsNullOrEmpty(this.etxtFTPPort.Text) && (int)this.etxtFTPPort.GetValue() == 21)
                  this.etxtFTPPort.SetValue(22);

               break;

            // A local connection has no remote side, so the backup and error connection-type
            // selectors are hidden.
            case NeDateiVerbindungsArten.Lokal:
               this.pnlHTTP.Visible = false;
               this.pnlFTP.Visible = false;
               this.pnlSFTP.Visible = false;
               this.pnlLokalerPfad.Visible = true;

               this.pnlSicherungVerbindungsart.Visible = false;
               this.pnlFehlerVerbindungsart.Visible = false;

               // Forces backup and error output to Lokal as well, overriding whatever type the
               // model supplied, so the subsequent calls show the local folder pickers.
               this.cbxFehlerVerbindungsart.SetSelectedEnumEintrag(NeDateiVerbindungsArten.Lokal);
               this.cbxSicherungVerbindungsart.SetSelectedEnumEintrag(NeDateiVerbindungsArten.Lokal);

               break;

            // Explicit FTPS and WebDAV reuse the FTP input block without the key-file panel and
            // leave the port as entered.
            case NeDateiVerbindungsArten.FtpsExplizit:
            case NeDateiVerbindungsArten.WebDAV:
               this.pnlLokalerPfad.Visible = false;
               this.pnlHTTP.Visible = false;
               this.pnlFTP.Visible = true;
               this.pnlSFTP.Visible = false;

               this.pnlSicherungVerbindungsart.Visible = true;
               this.pnlFehlerVerbindungsart.Visible = true;

               break;

            // HTTP has no file handling at all, so the whole deletion/backup/error/trigger area
            // and the file-name panel are hidden and only the URL panel stays.
            case NeDateiVerbindungsArten.HTTP:
               this.flDateiBehandlung.Visible = false;

               //keine Dateien anzeigen
               this.pnlDateiName.Visible = false;
               this.pnlLokalerPfad.Visible = false;
               this.pnlHTTP.Visible = true;
               this.pnlFTP.Visible = false;
               this.pnlSFTP.Visible = false;
               this.pnlDateiName.Visible = false;
               this.pnlLokalerPfad.Visible = false;
               this.pnlHTTP.Visible = true;
               this.pnlFTP.Visible = false;
               this.pnlSFTP.Visible = false;

               break;

            // Any enum value not handled above aborts with NexException, so a new
            // NeDateiVerbindungsArten member needs a case here and in the two sub-handlers.
            default:
               throw new NexException(Texte.ID_180);
         }

         //pnlSicherungFTPVerzeichnis und pnlSicherungLokalesVerzeichnis sollen nur angezeigt werden, wenn sie gebraucht werden
         //und der Text in den Controls gelöscht wird, wenn die nicht benötigt werden
         this.cbxSicherungVerbindungsart_SelectedIndexChanged(null,
                                                              null);

         //pnlFehlerFTPVerzeichnis und pnlFehlerLokalesVerzeichnis sollen nur angezeigt werden, wenn sie gebraucht werden
         //und der Text in den Controls gelöscht wird, wenn die nicht benötigt werden
         this.cbxFehlerVerbindungsart_SelectedIndexChanged(null,
                                                           null);

         // Calling the checkbox handlers directly re-applies the Enabled state of the error and
         // backup areas for the new connection type, even when the checkboxes themselves did not
         // change.
         this.cbxFehlerVerwenden_CheckedChanged(null,
                                                null);

         this.cbxSicherungVerwenden_CheckedChanged(null,
                                                   null);

         // Relays the original sender and arguments; when this handler is called directly with
         // nulls, listeners receive null for both.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(sender,
                                  e);
      }

      /// <summary>
      /// Verbindungsart für die Sicherung geändert. Sichtbarkeit der Controls steuern
      /// </summary>
      private void cbxSicherungVerwenden_CheckedChanged(object sender,
                                                        EventArgs e)
      {
         // Unchecking disables the whole backup block rather than hiding it, so the user still
         // sees which fields belong to the option.
         this.flSicherung.Enabled = this.cbxSicherungVerwenden.Checked;

         // Clearing both text boxes makes a disabled backup leave no directory behind; each
         // assignment also raises TextChangedEvent through the designer's TextChanged wiring.
         if (this.cbxSicherungVerwenden.Checked == false)
         {
            this.txtSicherungLokalesVerzeichnis.Text = string.Empty;
            this.txtSicherungFTPVerzeichnis.Text = string.Empty;
         }

         // Raised on every call, including the direct calls made with null sender during loading.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(sender,
                                  e);
      }

      /// <summary>
      /// Verbindungsart für die Fehlerausgabe geändert. Sichtbarkeit der Controls steuern
      /// </summary>
      private void cbxFehlerVerwenden_CheckedChanged(object sender,
                                                     EventArgs e)
      {
         // Same pattern as the backup block: the checkbox enables or disables the error-output
         // flow panel as a whole.
         this.flFehler.Enabled = this.cbxFehlerVerwenden.Checked;

         // Both error directory boxes are emptied when the option is turned off, so a later save
         // sends an empty error directory.
         if (this.cbxFehlerVerwenden.Checked == false)
         {
            this.txtFehlerLokalesVerzeichnis.Text = string.Empty;
            this.txtFehlerFTPVerzeichnis.Text = string.Empty;
         }

         // Raised regardless of whether anything was cleared.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(sender,
                                  e);
      }

      /// <summary>
      /// Verwendung von Trigger-Dateien ist geändert worden
      /// </summary>
      private void cbxTriggerdateienVerwenden_CheckedChanged(object sender,
                                                             EventArgs e)
      {
         // Only enables or disables the trigger panel; the suffix and the save flag keep their
         // values and are still passed on save.
         this.pnlTriggerDateien.Enabled = this.cbxTriggerdateienVerwenden.Checked;

         // Relays the change to listeners like the other handlers.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(sender,
                                  e);
      }

      /// <summary>
      /// Sicherungsverzeichnis-Verbindungsart wurde geändert
      /// </summary>
      private void cbxSicherungVerbindungsart_SelectedIndexChanged(object sender,
                                                                   EventArgs e)
      {
         // Both combos need a selection, otherwise the method returns without touching visibility
         // or raising an event.
         if (this.cbxSicherungVerbindungsart.SelectedIndex < 0 ||
             this.cbxVerbindungsart.SelectedIndex < 0)
            return;

         // FTP, SFTP, explicit FTPS and WebDAV share one remote-folder box. Only Lokal uses the folder
         // picker.
         switch ((NeDateiVerbindungsArten)this.cbxSicherungVerbindungsart.GetSelectedEnumEintrag())
         {
            case NeDateiVerbindungsArten.FTP:
            case NeDateiVerbindungsArten.SFTP:
            case NeDateiVerbindungsArten.FtpsExplizit:
            case NeDateiVerbindungsArten.WebDAV:
               this.pnlSicherungFTPVerzeichnis.Visible = true;
               this.pnlSicherungLokalesVerzeichnis.Visible = false;
               
               break;

            // Local backups use the folder picker panel instead of the remote folder box.
            case NeDateiVerbindungsArten.Lokal:
               this.pnlSicherungFTPVerzeichnis.Visible = false;
               this.pnlSicherungLokalesVerzeichnis.Visible = true;

               break;

            // HTTP offers no backup location, so both directory panels are hidden.
            case NeDateiVerbindungsArten.HTTP:
               this.pnlSicherungFTPVerzeichnis.Visible = false;
               this.pnlSicherungLokalesVerzeichnis.Visible = false;

               break;

            default:
               // Unknown connection types abort with the same NexException as the main handler.
               throw new NexException(Texte.ID_180);
         }

         // Raised only when the switch completed, never after the early return.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(sender,
                                  e);
      }

      /// <summary>
      /// Fehlerverzeichnis-Verbindungsart wurde geändert
      /// </summary>
      private void cbxFehlerVerbindungsart_SelectedIndexChanged(object sender,
                                                                EventArgs e)
      {
         // Same guard as the backup handler: both the error combo and the main combo need a
         // selection.
         if (this.cbxFehlerVerbindungsart.SelectedIndex < 0 ||
             this.cbxVerbindungsart.SelectedIndex < 0)
            return;

         // Mirrors the backup handler: all remote types share the remote-folder box, Lokal uses
         // the picker, HTTP shows neither.
         switch ((NeDateiVerbindungsArten)this.cbxFehlerVerbindungsart.GetSelectedEnumEintrag())
         {
            case NeDateiVerbindungsArten.FTP:
            case NeDateiVerbindungsArten.SFTP:
            case NeDateiVerbindungsArten.FtpsExplizit:
            case NeDateiVerbindungsArten.WebDAV:
               this.pnlFehlerFTPVerzeichnis.Visible = true;
               this.pnlFehlerLokalesVerzeichnis.Visible = false;

               break;

            case NeDateiVerbindungsArten.Lokal:
               this.pnlFehlerFTPVerzeichnis.Visible = false;
               this.pnlFehlerLokalesVerzeichnis.Visible = true;

               break;

            case NeDateiVerbindungsArten.HTTP:
               this.pnlFehlerFTPVerzeichnis.Visible = false;
               this.pnlFehlerLokalesVerzeichnis.Visible = false;

               break;

            // Unhandled connection types stop here with NexException.
            default:
               throw new NexException(Texte.ID_180);
         }

         // Notifies listeners after the panels have been switched.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(sender,
                                  e);
      }

      #endregion

      #region Fremdmethoden

      /// <summary>
      /// Verbindungsdaten sind geändert worden. Also die Oberfläche aktualisieren
      /// </summary>
      internal void ModelVerbindungsdatenGeandertEventHandler()
      {
         // When called from another thread, for example by the model's change event, the whole
         // method re-runs synchronously on the control's thread, and the remaining code then runs
         // on the thread that owns the control.
         if (this.InvokeRequired)
         {
            this.Invoke(new MethodInvoker(this.ModelVerbindungsdatenGeandertEventHandler));
            return;
         }

         //Verbindungsart
         if (this.cbxVerbindungsart.InvokeRequired)
         {
            // Each per-control branch sets the same value either through Invoke or directly; both
            // paths must stay identical when a field is added.
            this.cbxVerbindungsart.Invoke(new EventHandler(delegate
                                                           {
                                                              this.cbxVerbindungsart.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.DateiVerbindungsArt);
                                                           }));
         }
         else
         {
            this.cbxVerbindungsart.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.DateiVerbindungsArt);
         }


         // The error type is loaded and its panels switched immediately, before the backup
         // settings further down.
         if (this.cbxFehlerVerbindungsart.InvokeRequired)
         {
            this.cbxFehlerVerbindungsart.Invoke(new EventHandler(delegate
                                                                 {
                                                                    this.cbxFehlerVerbindungsart.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt);
                                                                    // A direct call so the error directory panels match
                                                                    // the loaded type even if the selection did not
                                                                    // change.
                                                                    this.cbxFehlerVerbindungsart_SelectedIndexChanged(null,
                                                                                                                      null);
                                                                 }));
         }
         else
         {
            this.cbxFehlerVerbindungsart.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.FehlerVerzeichnisVerbindungsArt);
            this.cbxFehlerVerbindungsart_SelectedIndexChanged(null,
                                                              null);
         }


         //Encoding
         if (this.cbxEncoding.InvokeRequired)
         {
            // Encoding is loaded from the model's DateiEncoding value.
            this.cbxEncoding.Invoke(new EventHandler(delegate
                                                     {
                                                        this.cbxEncoding.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.DateiEncoding);
                                                     }));
         }
         else
         {
            this.cbxEncoding.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.DateiEncoding);
         }


         //Dateiname
         if (this.txtDateiName.InvokeRequired)
         {
            // These text assignments raise TextChanged, so loading the model also produces
            // TextChangedEvent notifications.
            this.txtDateiName.Invoke(new EventHandler(delegate
                                                      {
                                                         this.txtDateiName.Text = this.mModel.DateiControllerKonfiguration.DateiNamenMuster;
                                                      }));
         }
         else
         {
            this.txtDateiName.Text = this.mModel.DateiControllerKonfiguration.DateiNamenMuster;
         }


         //LokalesVerzeichnis
         if (this.txtLokalesVerzeichnis.InvokeRequired)
         {
            this.txtLokalesVerzeichnis.Invoke(new EventHandler(delegate
                                                               {
                                                                  this.txtLokalesVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.LokalesVerzeichnis;
                                                               }));
         }
         else
         {
            this.txtLokalesVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.LokalesVerzeichnis;
         }


         //FTPServer
         if (this.txtFTPServer.InvokeRequired)
         {
            this.txtFTPServer.Invoke(new EventHandler(delegate
                                                      {
                                                         this.txtFTPServer.Text = this.mModel.DateiControllerKonfiguration.FTPServer;
                                                      }));
         }
         else
         {
            this.txtFTPServer.Text = this.mModel.DateiControllerKonfiguration.FTPServer;
         }


         //FTPVerzeichnis
         if (this.txtFTPVerzeichnis.InvokeRequired)
         {
            this.txtFTPVerzeichnis.Invoke(new EventHandler(delegate
                                                           {
                                                              this.txtFTPVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.FTPVerzeichnis;
                                                           }));
         }
         else
         {
            this.txtFTPVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.FTPVerzeichnis;
         }


         //FTPBenutzer
         if (this.txtFTPBenutzer.InvokeRequired)
         {
            this.txtFTPBenutzer.Invoke(new EventHandler(delegate
                                                        {
                                                           this.txtFTPBenutzer.Text = this.mModel.DateiControllerKonfiguration.FTPBenutzer;
                                                        }));
         }
         else
         {
            this.txtFTPBenutzer.Text = this.mModel.DateiControllerKonfiguration.FTPBenutzer;
         }


         //FTPPasswort
         if (this.txtFTPPasswort.InvokeRequired)
         {
            this.txtFTPPasswort.Invoke(new EventHandler(delegate
                                                        {
                                                           this.txtFTPPasswort.Text = this.mModel.DateiControllerKonfiguration.FTPPasswort;
                                                        }));
         }
         else
         {
            this.txtFTPPasswort.Text = this.mModel.DateiControllerKonfiguration.FTPPasswort;
         }


         //FTPPort
         if (this.etxtFTPPort.InvokeRequired)
         {
            // SetValue writes the model's port into the integer box; a later save reads it back
            // with GetValue.
            this.etxtFTPPort.Invoke(new EventHandler(delegate
                                                     {
                                                        this.etxtFTPPort.SetValue(this.mModel.DateiControllerKonfiguration.FTPPort);
                                                     }));
         }
         else
         {
            this.etxtFTPPort.SetValue(this.mModel.DateiControllerKonfiguration.FTPPort);
         }


         //DateipfadPrivaterSchlüssel
         if (this.txtDateipfadPrivaterSchluessel.InvokeRequired)
         {
            this.txtDateipfadPrivaterSchluessel.Invoke(new EventHandler(delegate
                                                                        {
                                                                           this.txtDateipfadPrivaterSchluessel.Text = this.mModel.DateiControllerKonfiguration.DateipfadPrivaterSchluessel;
                                                                        }));
         }
         else
         {
            this.txtDateipfadPrivaterSchluessel.Text = this.mModel.DateiControllerKonfiguration.DateipfadPrivaterSchluessel;
         }


         //HTTPUrl
         if (this.txtHTTPUrl.InvokeRequired)
         {
            this.txtHTTPUrl.Invoke(new EventHandler(delegate
                                                    {
                                                       this.txtHTTPUrl.Text = this.mModel.DateiControllerKonfiguration.HTTPUrl;
                                                    }));
         }
         else
         {
            this.txtHTTPUrl.Text = this.mModel.DateiControllerKonfiguration.HTTPUrl;
         }


         //löschen
         this.cbDateienLoeschen.Checked = this.mModel.DateiControllerKonfiguration.DateienLoeschen;


         //alles zum Sichern
         this.txtSicherungFTPVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.SicherungsVerzeichnis;
         // Both backup boxes receive the same directory; which one counts is decided on save by
         // the backup connection type.
         this.txtSicherungLokalesVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.SicherungsVerzeichnis;

         // The checkbox is derived from the stored directory: null or "" gives unchecked, any
         // other text checked, so there is no separate stored flag.
         if (string.IsNullOrEmpty(this.mModel.DateiControllerKonfiguration.SicherungsVerzeichnis) == true)
            this.cbxSicherungVerwenden.Checked = false;
         else
            this.cbxSicherungVerwenden.Checked = true;


         //alles zum Fehler
         this.txtFehlerFTPVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.FehlerVerzeichnis;
         // The error directory follows the same pattern, with both boxes holding one value.
         this.txtFehlerLokalesVerzeichnis.Text = this.mModel.DateiControllerKonfiguration.FehlerVerzeichnis;
         // An empty error directory means the error option is off.
         if (string.IsNullOrEmpty(this.mModel.DateiControllerKonfiguration.FehlerVerzeichnis))
            this.cbxFehlerVerwenden.Checked = false;
         else
            this.cbxFehlerVerwenden.Checked = true;


         //alles zu Trigger-Dateien
         this.cbxTriggerdateienVerwenden.Checked = this.mModel.DateiControllerKonfiguration.TriggerDateienVerwenden;
         // Trigger settings are copied one to one from the model.
         this.cbxTriggerdateienSichern.Checked = this.mModel.DateiControllerKonfiguration.TriggerDateienSichern;
         this.txtTriggerDateinamenEndung.Text = this.mModel.DateiControllerKonfiguration.TriggerDateiNamenEndung;

         // Setting Checked raises CheckedChanged only when the value actually changes, so the
         // handler is called explicitly to apply the Enabled state in every case.
         this.cbxTriggerdateienVerwenden_CheckedChanged(null,
                                                        null);


         //Sicherungsverzeichnis-Verbindungsart
         if (this.cbxSicherungVerbindungsart.InvokeRequired)
         {
            // The same sequence as the else branch, marshalled onto the combo's thread.
            this.cbxSicherungVerbindungsart.Invoke(new EventHandler(delegate
                                                                    {
                                                                       this.cbxSicherungVerbindungsart.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt);
                                                                       this.cbxSicherungVerwenden_CheckedChanged(null,
                                                                                                                 null);

                                                                       //VerbindungsArt triggern, damit die Controls sichtbar gemacht werden können
                                                                       //darf nur geschehen, nachdem das Sicherungszeug aktiviert wurde
                                                                       this.cbxVerbindungsart_SelectedIndexChanged(null,
                                                                                                                   null);

                                                                       this.cbDateienLoeschen_CheckedChanged(null,
                                                                                                             null);
                                                                    }));
         }
         else
         {
            // The backup type is loaded last of the selectors; the main connection handler called
            // next may overwrite it with Lokal for local connections.
            this.cbxSicherungVerbindungsart.SetSelectedEnumEintrag(this.mModel.DateiControllerKonfiguration.SicherungsVerzeichnisVerbindungsArt);
            // Applies Enabled and clearing for the just-loaded backup checkbox before the main
            // handler runs.
            this.cbxSicherungVerwenden_CheckedChanged(null,
                                                      null);

            //VerbindungsArt triggern, damit die Controls sichtbar gemacht werden können
            //darf nur geschehen, nachdem das Sicherungszeug aktiviert wurde
            this.cbxVerbindungsart_SelectedIndexChanged(null,
                                                        null);

            // Re-evaluates the visibility of the backup and error groups, which depend on the
            // deletion checkbox.
            this.cbDateienLoeschen_CheckedChanged(null,
                                                  null);
         }

         // Runs last so the model's show/hide flags decide the final state of the panels they
         // cover.
         this.SichtbarkeitDerControlsSteuern();
      }

      /// <summary>
      /// Text geändert im NcDateiController
      /// </summary>
      private void TextChangedEventHandler(object pSender,
                                           EventArgs pEa)
      {
         // Single relay used for all plain input changes; the sender is passed through so
         // listeners can tell which control changed.
         if (this.TextChangedEvent != null)
            this.TextChangedEvent(pSender,
                                  pEa);
      }

      /// <summary>
      /// Lokales Verzeichnis darf ausgewählt werden
      /// </summary>
      private void btnLokalesVerzeichnisAuswahl_Click(object sender,
                                                      EventArgs e)
      {
         // One handler serves three picker buttons; the sender decides which text box receives the
         // selected folder.
         FolderBrowserDialog lFolderBrowserDialog = new FolderBrowserDialog();
         lFolderBrowserDialog.ShowNewFolderButton = true;
         NcTextBox ltxtTextBox = null;

         // Only the three buttons wired in the designer are expected here.
         if (sender == this.btnLokalesVerzeichnisAuswahl)
            ltxtTextBox = this.txtLokalesVerzeichnis;
         else if (sender == this.btnSicherungLokalesVerzeichnisAuswahl)
            ltxtTextBox = this.txtSicherungLokalesVerzeichnis;
         else if (sender == this.btnFehlerLokalesVerzeichnisAuswahl)
            ltxtTextBox = this.txtFehlerLokalesVerzeichnis;

         // Opens the dialog at the folder currently typed into the matching box.
         lFolderBrowserDialog.SelectedPath = ltxtTextBox.Text;
         DialogResult lDlgRes = lFolderBrowserDialog.ShowDialog();

         // Cancel leaves the text unchanged; OK writes the path, which raises TextChanged on that
         // box.
         if (lDlgRes == DialogResult.OK)
            ltxtTextBox.Text = lFolderBrowserDialog.SelectedPath;
      }

      /// <summary>
      /// PrivaterSchlüssel darf ausgewählt werden
      /// </summary>
      private void btnDateipfadPrivaterSchluesselAuswahl_Click(object sender,
                                                                EventArgs e)
      {
         // Any file type is accepted for the key, and only one file can be chosen.
         OpenFileDialog lOpenFileDialog = new OpenFileDialog();
         lOpenFileDialog.Filter = "Alle Dateien (*.*)|*.*";
         // Preselects the currently entered key path in the dialog.
         lOpenFileDialog.FileName = this.txtDateipfadPrivaterSchluessel.Text;
         lOpenFileDialog.Multiselect = false;

         if (lOpenFileDialog.ShowDialog() != DialogResult.OK)
            return;

         // Only reached when the dialog returned OK.
         this.txtDateipfadPrivaterSchluessel.Text = lOpenFileDialog.FileName;
      }

      /// <summary>
      /// Resizing re-applies the model's visibility flags, marshalling onto the panel's thread if
      /// needed.
      /// </summary>
      private void NcDateiConnectorView_Resize(object sender,
                                               EventArgs e)
      {
         if (this.pnlFTP.InvokeRequired)
         {
            this.pnlFTP.Invoke(new EventHandler(delegate
                                                {
                                                   this.SichtbarkeitDerControlsSteuern();
                                                }));
            return;
         }

         this.SichtbarkeitDerControlsSteuern();
      }

      /// <summary>
      /// Deleting files decides whether the backup and error groups may appear, so a toggle only
      /// needs a visibility refresh.
      /// </summary>
      private void cbDateienLoeschen_CheckedChanged(object sender,
                                                    EventArgs e)
      {
         this.SichtbarkeitDerControlsSteuern();
      }

      /// <summary>
      /// Controls ob angezeigt oder nicht anzeigen (je nach Model und Checkboxen)
      /// </summary>
      private void SichtbarkeitDerControlsSteuern()
      {
         // Backup and error groups appear only when the deletion option is both offered by the
         // model and checked, and then only if the model also allows each group; for example, with
         // the option offered but unchecked both groups stay hidden.
         if (this.mModel.DateiControllerKonfiguration.DateienLoeschenAnzeigen &&
             this.cbDateienLoeschen.Checked == true)
         {
            this.gbxFehler.Visible = this.mModel.DateiControllerKonfiguration.FehlerVerzeichnisAnzeigen;
            this.gbxSicherungsverzeichnis.Visible = this.mModel.DateiControllerKonfiguration.SicherungsVerzeichnisAnzeigen;
         }
         else
         {
            this.gbxFehler.Visible = false;
            this.gbxSicherungsverzeichnis.Visible = false;
         }

         // The remaining panels follow the model's flags directly, independent of any checkbox.
         this.gbxDateienLoeschen.Visible = this.mModel.DateiControllerKonfiguration.DateienLoeschenAnzeigen;
         this.gbxTriggerDateien.Visible = this.mModel.DateiControllerKonfiguration.TriggerDateiAnzeigen;
         this.pnlEncoding.Visible = this.mModel.DateiControllerKonfiguration.DateiEncodingAnzeigen;
         this.pnlDateiName.Visible = this.mModel.DateiControllerKonfiguration.DateiNameAnzeigen;
         this.pnlVerbindungsArt.Visible = this.mModel.DateiControllerKonfiguration.VerbindungsArtAnzeigen;

         // The FTP directory panel is switched on the thread that owns it.
         if (this.pnlFTPVerzeichnis.InvokeRequired)
         {
            this.pnlFTPVerzeichnis.Invoke(new EventHandler(delegate
                                                           {
                                                              this.pnlFTPVerzeichnis.Visible = this.mModel.DateiControllerKonfiguration.FTPVerzeichnisAnzeigen;
                                                           }));
         }
         else
         {
            this.pnlFTPVerzeichnis.Visible = this.mModel.DateiControllerKonfiguration.FTPVerzeichnisAnzeigen;
         }

         // The connection group box caption comes from the model, so different callers can label
         // the same view differently.
         if (this.gbxVerbindungsdaten.InvokeRequired)
         {
            this.gbxVerbindungsdaten.Invoke(new EventHandler(delegate
                                                   {
                                                      this.gbxVerbindungsdaten.Text = this.mModel.DateiControllerKonfiguration.BeschriftungVerbindungsdaten;
                                                   }));
         }
         else
         {
            this.gbxVerbindungsdaten.Text = this.mModel.DateiControllerKonfiguration.BeschriftungVerbindungsdaten;
         }
      }

      #endregion

      /// <summary>
      /// DateiConnector öffnen
      /// </summary>
      public DialogResult ShowDialog()
      {
         // Shows the view inside its container and returns that container's dialog result.
         return this.ViewContainer.ShowDialog();
      }

      /// <summary>
      /// Einstellungen speichern
      /// </summary>
      internal void EinstellungenSpeichern()
      {
         // Without a subscriber nothing is collected or raised.
         if (this.EinstellungenSpeichernEvent != null)
         {
            string lstrSichVerz = string.Empty;

            // A disabled backup always sends an empty directory, whatever the text boxes hold.
            if (this.cbxSicherungVerwenden.Checked == false)
            {
               lstrSichVerz = string.Empty;
            }
            else
            {
               // Picks the text box that matches the backup type; for HTTP no case applies and the
               // directory stays empty.
               switch ((NeDateiVerbindungsArten)this.cbxSicherungVerbindungsart.GetSelectedEnumEintrag())
               {
                  case NeDateiVerbindungsArten.Lokal:
                     lstrSichVerz = this.txtSicherungLokalesVerzeichnis.Text;
                     break;

                  case NeDateiVerbindungsArten.FtpsExplizit:
                  case NeDateiVerbindungsArten.WebDAV:
                  case NeDateiVerbindungsArten.SFTP:
                  case NeDateiVerbindungsArten.FTP:
                     lstrSichVerz = this.txtSicherungFTPVerzeichnis.Text;
                     break;
               }
            }

            string lstrFehlerVerz = string.Empty;

            if (this.cbxFehlerVerwenden.Checked == false)
            {
               lstrFehlerVerz = string.Empty;
            }
            else
            {
               // Same selection for the error directory: local picker text for Lokal, remote box
               // for the four remote types, empty for HTTP.
               switch ((NeDateiVerbindungsArten)this.cbxFehlerVerbindungsart.GetSelectedEnumEintrag())
               {
                  case NeDateiVerbindungsArten.Lokal:
                     lstrFehlerVerz = this.txtFehlerLokalesVerzeichnis.Text;
                     break;

                  case NeDateiVerbindungsArten.FtpsExplizit:
                  case NeDateiVerbindungsArten.WebDAV:
                  case NeDateiVerbindungsArten.SFTP:
                  case NeDateiVerbindungsArten.FTP:
                     lstrFehlerVerz = this.txtFehlerFTPVerzeichnis.Text;
                     break;
               }
            }

            // An empty port box falls back to the model's current FTPPort, otherwise the entered
            // integer is sent; for example, an empty box with 21 in the model sends 21. The backup
            // and error connection types are sent even when their options are off, only the
            // directories are emptied.
            this.EinstellungenSpeichernEvent((NeDateiVerbindungsArten)this.cbxVerbindungsart.GetSelectedEnumEintrag(),
                                             this.txtDateiName.Text,
                                             this.txtLokalesVerzeichnis.Text,
                                             this.txtFTPServer.Text,
                                             string.IsNullOrEmpty(this.etxtFTPPort.Text) ? this.mModel.DateiControllerKonfiguration.FTPPort : (int)this.etxtFTPPort.GetValue(),
                                             this.txtFTPVerzeichnis.Text,
                                             this.txtFTPBenutzer.Text,
                                             this.txtFTPPasswort.Text,
                                             this.txtDateipfadPrivaterSchluessel.Text,
                                             this.txtHTTPUrl.Text,
                                             (NeDateiEncodings)this.cbxEncoding.GetSelectedEnumEintrag(),
                                             (NeDateiVerbindungsArten)this.cbxSicherungVerbindungsart.GetSelectedEnumEintrag(),
                                             lstrSichVerz,
                                             (NeDateiVerbindungsArten)this.cbxFehlerVerbindungsart.GetSelectedEnumEintrag(),
                                             lstrFehlerVerz,
                                             this.cbxTriggerdateienVerwenden.Checked,
                                             this.txtTriggerDateinamenEndung.Text,
                                             this.cbxTriggerdateienSichern.Checked,
                                             this.cbDateienLoeschen.Checked);
         }
      }

      #endregion
   }
}

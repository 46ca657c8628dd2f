/*
 * Shows retrieved orders in a grid with per-order detail views, and passes fetch and transfer
 * requests on through two public events. The fetch button clears the grid and calls
 * AuftraegeAbfrufen with an empty filter dictionary. That raises AuftraegeAbrufenEvent and opens a
 * status display. When the model raises AuftraegeAbgerufenEvent, SetBestellungenGridSource fills
 * the grid on the UI thread and closes that display. Selecting a row puts a single order detail
 * element in the detail list, and the DetailElementSelektiert override creates the overview,
 * positions, fees and credits views when the element type changes, then refills them. The transfer
 * button hands the orders held by the grid to AuftraegeUebertragenEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Kunden;
using GalmeVio.Filter.Artikel;
using GalmeVio.Framework.Filter.Bestellungen;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Filter.Bestellungen
{
  /// <summary>
  /// Stellt das Benutzeroberflächen-Element für den Auftragsimport dar.
  /// </summary>
  public partial class NcExportBaseFilterAuftraegeView : GalmeVio.Framework.Filter.Export.NcExportFilterDatenAuswahlView
  {
    #region --- Eventhandling ---

    #region --- Delegaten ---

    /// <summary>
    /// Stellt den Delegaten für das Abrufen von Aufträgen dar.
    /// </summary>
    /// <param name="pFilterwerte">Die zu verwendenden Filterwerte.</param>
    public delegate void NdAuftraegeAbrufen(Dictionary<string, string> pFilterwerte);
    /// <summary>
    /// Stellt den Delegaten für das Übertragen von Aufträgen dar.
    /// </summary>
    /// <param name="pAuftraege">Die zu übertragenden Aufträge.</param>
    public delegate void NdAuftraegeUebertragen(List<NiToBestellung> pAuftraege);

    #endregion --- Delegaten ---

    #region --- Public ---

    /// <summary>
    /// Stellt den Eventhandler für das Ereignis Aufträge abrufen dar.
    /// </summary>
    public event NdAuftraegeAbrufen AuftraegeAbrufenEvent;
    /// <summary>
    /// Stellt den Eventhandler für das Ereignis Aufträge übertragen.
    /// </summary>
    public event NdAuftraegeUebertragen AuftraegeUebertragenEvent;

    #endregion --- Public ---

    #endregion --- Eventhandling ---

    #region --- Attribute ---

    #region --- Private ---

    /// <summary>
    /// Detail element handled by the previous DetailElementSelektiert call. Its runtime type
    /// decides whether the detail views must be rebuilt or only refilled; it is null until the
    /// first call.
    /// </summary>
    private object mSelectedDetailElement;

    #endregion --- Private ---

    #endregion --- Attribute ---

    #region --- Initialisierung ---

    /// <summary>
    /// Initialisiert eine neue Instanz der NcExportBaseFilterAuftraegeView. 
    /// </summary>
    /// <param name="pModel">Referenz auf das MVC-Model.</param>
    public NcExportBaseFilterAuftraegeView(NcExportBaseFilterAuftraegeModel pModel)
		: base (pModel)
	{
	}

    /// <summary>
    /// Initialisiert eine neue Instanz der NcExportBaseFilterAuftraegeView.
    /// </summary>
    public NcExportBaseFilterAuftraegeView()
      : base()
    {
      // Unlike the model constructor, this one builds the designer controls here; with a model,
      // InitializeComponent runs from the Initialisierung override instead.
      InitializeComponent();
    }

    /// <summary>
    /// Stellt das Ereignis für das Klicken auf den Button "btnBestellungenAbrufen" dar.
    /// </summary>
    protected void buttonBestellungenAbfragen_Click(object sender, EventArgs e)
    {
      // Im Falle einer Neuabfrage werden die bereits gefüllten Aufträge geleert
      dgvDaten.DataSource = null;
      // Alle bisher konfigurierten Filter werden zurückgesetzt
      Dictionary<string, string> tmpFilterWerte = new Dictionary<string, string>();
      // The dictionary is empty, so the fetch goes out with no filter values; AuftraegeAbfrufen is
      // virtual, so a derived view can change what is sent. The status display it opens stays up
      // until SetBestellungenGridSource closes it.
      AuftraegeAbfrufen(tmpFilterWerte);
    }

    /// <summary>
    /// Stellt das Ereignis für das Klicken auf den Button "btnBestellungenUebertragen" dar.
    /// </summary>
    protected void buttonBestellungenUebertragen_Click(object sender, EventArgs e)
    {
      // Nothing has been fetched yet (or a new fetch just cleared the grid), so there is nothing
      // to transfer and no status display is opened.
      if (dgvDaten.DataSource == null)
        return;
      // Reads the main transfer object of each record in the grid's data source, typed as
      // NiToBestellung; these are the objects put into each NcDatensatz by
      // AuftraegeDataGridBefuellen.
      List<NiToBestellung> tmpAuftraege = dgvDaten.GetHauptTOsFromDataSource<NiToBestellung>();
      
      // The event is raised before the status display opens, so the display appears once all
      // subscribers have returned.
      AuftraegeUebertragenEvent(tmpAuftraege);

      // Progress display for the transfer, opened with its own pair of text IDs.
      StatusAnzeigenStarten(Texte.ID_50, Texte.ID_51);
    }

    /// <summary>
    /// Setzt die Liste von Aufträgen für die GridView zurück.
    /// </summary>
    /// <param name="pAuftrageTos">Die Liste von Aufträgen.</param>
    internal void SetBestellungenGridSource(List<NiToBestellung> pAuftrageTos)
    {
      // Setzen der gültigen Aufträge als Datasource in die Datagridview
      MethodInvoker tmpInvokeAuftraegeAufbereiten = null;
      // The model's AuftraegeAbgerufenEvent can arrive on a thread other than the one that owns
      // the control, and the grid may only be changed on its owner thread.
      if (InvokeRequired)
      {
        // The local is declared null just above, so the delegate that captures pAuftrageTos is
        // created on every marshalled call.
        if (tmpInvokeAuftraegeAufbereiten == null)
          tmpInvokeAuftraegeAufbereiten = delegate() { AuftraegeDataGridBefuellen(pAuftrageTos); };
        // Invoke blocks until the grid is filled on the UI thread, so the status display below is
        // closed only after the rows are in place.
        Invoke(tmpInvokeAuftraegeAufbereiten);
      }
      else
      {
        // Already on the UI thread: fill the grid directly.
        AuftraegeDataGridBefuellen(pAuftrageTos);
      }

      // Schließen der Statusanzeige
      NcEnvironment.Design.StatusAnzeige.Schliessen();
    }

    /// <summary>
    /// Wird ausgeführt, wenn sich die Selektion in der Datagridview ändert.
    /// </summary>
    private void dgvBestellungenSelectionChangedEventHandler(object sender, EventArgs e)
    {
      // Same marshalling pattern as SetBestellungenGridSource: a closure is created only when the
      // call must go through Invoke.
      MethodInvoker tmpInvokeDetailElementeBefuellen = null;
      // No selected record (for example after the grid was cleared for a new fetch) means the
      // detail views keep what they show.
      NcDatensatz tmpDatensatz = dgvDaten.GetSelektiertenDatensatz();
      if (tmpDatensatz == null)
        return;

      if (InvokeRequired)
      {
        if (tmpInvokeDetailElementeBefuellen == null)
          tmpInvokeDetailElementeBefuellen = delegate() { DetailElementeBefuellen(tmpDatensatz.HauptTo as NcToBestellung); };
        Invoke(tmpInvokeDetailElementeBefuellen);
      }
      else
      {
        // Direct call when the event fires on the UI thread.
        DetailElementeBefuellen(tmpDatensatz.HauptTo as NcToBestellung);
      }
    }

    /// <summary>
    /// Initialisiert die Oberflächenelemente.
    /// </summary>
    protected override void Initialisierung()
    {
      // Standardklasse initialisieren
      InitializeComponent();

      // Ausbreitung des Views 
      Dock = DockStyle.Fill;

      // Initialisieren der Datagridview
      DatenGridInitialisieren();

      // Kollabieren des unteren Splitterpanels
      scSubItems.Panel1Collapsed = true;

      // Anzeige des Standarddetaillementes
      DetailElementSelektiert(new NcDetailElementToBestellung(null));

      // Registrieren der Ereignishandler
      EventsRegistrieren();
    }

    /// <summary>
    /// Initialisiert die Datagridview.
    /// </summary>
    private void DatenGridInitialisieren()
    {
#region --- Platzhalter für einzulesende Zusatzfelder ---

        // Bestellung
        NcTkBestellung tmpBestellungZusatz = new NcTkBestellung();
        // Each member set to Gesetzt in this order template names a field the main grid can offer
        // as a column; FelderTKHinzufuegen receives the template below. Members not set here
        // cannot be chosen.
        tmpBestellungZusatz.AuftragsNr = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.AuftragsArt = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Status = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.BestellDatum = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.BestellNrExtern = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.BestellwertBrutto = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.BestellwertNetto = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld1 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld2 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld3 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld4 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld5 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld6 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld7 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld8 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld9 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld10 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld11 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld12 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld13 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld14 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld15 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld16 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld17 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld18 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld19 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Freifeld20 = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.GesamtGewicht = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.Kommentar = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.LieferDatum = NeToMemberStatus.Gesetzt;
        tmpBestellungZusatz.MwStGesamt = NeToMemberStatus.Gesetzt;

        // Kunde
        NcTkKunde tmpKundeZusatz = new NcTkKunde();
        // Customer fields. Bank data is registered as a separate block below, although in each
        // record it is only reached through the customer.
        tmpKundeZusatz.Benutzername = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.UstId = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.KundenNr = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld1 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld2 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld3 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld4 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld5 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld6 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld7 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld8 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld9 = NeToMemberStatus.Gesetzt;
        tmpKundeZusatz.Freifeld10 = NeToMemberStatus.Gesetzt;

        // Bankverbindung
        NcTkBankverbindung tmpBankVerbindungZusatz = new NcTkBankverbindung();
        // Bank fields; the grid can only show them when a record's customer has a Bankverbindung.
        tmpBankVerbindungZusatz.Bank = NeToMemberStatus.Gesetzt;
        tmpBankVerbindungZusatz.BIC = NeToMemberStatus.Gesetzt;
        tmpBankVerbindungZusatz.BLZ = NeToMemberStatus.Gesetzt;
        tmpBankVerbindungZusatz.IBAN = NeToMemberStatus.Gesetzt;
        tmpBankVerbindungZusatz.Inhaber = NeToMemberStatus.Gesetzt;
        tmpBankVerbindungZusatz.KontoNr = NeToMemberStatus.Gesetzt;

        // Adresse
        NcTkAdresse tmpAdresseZusatz = new NcTkAdresse();
        // One address template serves both the billing and the delivery address; the two
        // registrations below tell them apart by NeInstanzTypen.
        tmpAdresseZusatz.AdressTyp = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Anrede = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Ansprechpartner = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Emailadresse = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Fax = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Firma = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Geburtsdatum = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Hausnummer = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.LaenderInfo = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Land = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Mobiltelefon = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Nachname = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Ort = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.PackstationNr = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.PLZ = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Postfach = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.PostKundenNr = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Strasse = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Telefon = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Titel = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Vorname = NeToMemberStatus.Gesetzt;
        tmpAdresseZusatz.Zusatz = NeToMemberStatus.Gesetzt;

        // ZahlungsInformation
        NcTkZahlungsInformation tmpZahlungsInformationZusatz = new NcTkZahlungsInformation();
        // Payment information fields; the payment condition is a separate block, read from
        // ZahlungsInformation when records are built.
        tmpZahlungsInformationZusatz.Beschreibung = NeToMemberStatus.Gesetzt;
        tmpZahlungsInformationZusatz.BezahlDatum = NeToMemberStatus.Gesetzt;
        tmpZahlungsInformationZusatz.Bezeichnung = NeToMemberStatus.Gesetzt;
        tmpZahlungsInformationZusatz.Steuersatz = NeToMemberStatus.Gesetzt;
        tmpZahlungsInformationZusatz.TransaktionsID = NeToMemberStatus.Gesetzt;
        tmpZahlungsInformationZusatz.ZahlungsgebuehrenBrutto = NeToMemberStatus.Gesetzt;
        tmpZahlungsInformationZusatz.ZahlungsgebuehrenNetto = NeToMemberStatus.Gesetzt;

        // ZahlungsKondition
        NcTkZahlungsKondition tmpZahlungsKonditionZusatz = new NcTkZahlungsKondition();
        // Payment condition fields; none of them appears in the mandatory field list below.
        tmpZahlungsKonditionZusatz.Beschreibung = NeToMemberStatus.Gesetzt;
        tmpZahlungsKonditionZusatz.Name = NeToMemberStatus.Gesetzt;
        tmpZahlungsKonditionZusatz.Bezeichnung = NeToMemberStatus.Gesetzt;

        // VersandInformation
        NcTkVersandInformation tmpVersandInformationZusatz = new NcTkVersandInformation();
        // Shipping information fields.
        tmpVersandInformationZusatz.Beschreibung = NeToMemberStatus.Gesetzt;
        tmpVersandInformationZusatz.Bezeichnung = NeToMemberStatus.Gesetzt;
        tmpVersandInformationZusatz.Steuersatz = NeToMemberStatus.Gesetzt;
        tmpVersandInformationZusatz.TrackingNr = NeToMemberStatus.Gesetzt;
        tmpVersandInformationZusatz.VersandDatum = NeToMemberStatus.Gesetzt;
        tmpVersandInformationZusatz.VersandgebuehrenBrutto = NeToMemberStatus.Gesetzt;
        tmpVersandInformationZusatz.VersandgebuehrenNetto = NeToMemberStatus.Gesetzt;

#endregion --- Platzhalter für einzulesende Zusatzfelder ---

        // Konfiguration der Datagridview
        dgvDaten.AllowUserToAddRows = false;
        // The main grid is read-only for rows. DatensatzAuswahl is true here, whereas the detail
        // grids created further down set it to false.
        dgvDaten.AllowUserToDeleteRows = false;
        dgvDaten.AutoSize = false;
        // Enables record selection on the main grid; row selection also drives the
        // SelectionChanged handler that fills the detail views.
        dgvDaten.DatensatzAuswahl = true;

        // Felder der letztendlichen anzuzeigenden Elemente einlesen --> Festlegung im Konfigurator
        dgvDaten.FelderTKHinzufuegen(tmpBestellungZusatz, new NcToBestellung(), false);
        // Datenfelder vom elementweisen Typ (also nicht im Block = NcToMitglied, NcToAdresse, ...
        dgvDaten.FelderTKHinzufuegen(tmpKundeZusatz,          new NcToKunde(),           true);
        // Element-wise blocks are registered with true; only the order itself, the main object of
        // each row, is registered with false.
        dgvDaten.FelderTKHinzufuegen(tmpBankVerbindungZusatz, new NcToBankverbindung(),    true);
        // Payment information block.
        dgvDaten.FelderTKHinzufuegen(tmpZahlungsInformationZusatz, new NcToZahlungsInformation(), true);
        // Payment condition block.
        dgvDaten.FelderTKHinzufuegen(tmpZahlungsKonditionZusatz, new NcToZahlungsKondition(), true);
        // Shipping information block.
        dgvDaten.FelderTKHinzufuegen(tmpVersandInformationZusatz, new NcToVersandInformation(), true);
        // Instance-typed registration: columns for this block are filled from the record's
        // InstanzTOListe entry with the same NeInstanzTypen key that AuftraegeDataGridBefuellen
        // uses.
        dgvDaten.FelderTKHinzufuegen(tmpAdresseZusatz, new NcToAdresse(), NeInstanzTypen.Rechnungsadresse);
        // Same template and type as the line above, kept apart only by the Lieferadresse instance
        // type.
        dgvDaten.FelderTKHinzufuegen(tmpAdresseZusatz, new NcToAdresse(), NeInstanzTypen.Lieferadresse);

        // Konfigurieren mit Pflichtfeldern
        List<string> tmpPflichtFelder = new List<string>();
        // Bestellung
        tmpPflichtFelder.Add("Bestellung->AuftragsNr");
        // Paths take the form Block->Member, and their prefixes correspond to the blocks
        // registered above, including the two address instances.
        tmpPflichtFelder.Add("Bestellung->AuftragsArt");
        tmpPflichtFelder.Add("Bestellung->Status");
        tmpPflichtFelder.Add("Bestellung->BestellDatum");
        tmpPflichtFelder.Add("Bestellung->BestellNrExtern");
        tmpPflichtFelder.Add("Bestellung->Kommentar");
        // Kunde
        tmpPflichtFelder.Add("Kunde->KundenNr");
        // Adresse (Rechnung)
        tmpPflichtFelder.Add("Rechnungsadresse->Vorname");
        // Billing address fields required in the initial configuration.
        tmpPflichtFelder.Add("Rechnungsadresse->Nachname");
        // Billing address city.
        tmpPflichtFelder.Add("Rechnungsadresse->Ort");
        // Billing address country.
        tmpPflichtFelder.Add("Rechnungsadresse->Land");
        // Adresse (Lieferung)
        tmpPflichtFelder.Add("Lieferadresse->Vorname");
        // Delivery address mirrors the billing address list field for field.
        tmpPflichtFelder.Add("Lieferadresse->Nachname");
        // Delivery address city.
        tmpPflichtFelder.Add("Lieferadresse->Ort");
        // Delivery address country.
        tmpPflichtFelder.Add("Lieferadresse->Land");
        // VersandInformation
        tmpPflichtFelder.Add("VersandInformation->Bezeichnung");
        // Gross shipping fee as part of the initial field set.
        tmpPflichtFelder.Add("VersandInformation->VersandgebuehrenBrutto");
        //ZahlungsInformation
        tmpPflichtFelder.Add("ZahlungsInformation->Bezeichnung");
        // Gross payment fee as part of the initial field set.
        tmpPflichtFelder.Add("ZahlungsInformation->ZahlungsgebuehrenBrutto");
        
        // Hands the mandatory paths to the grid as its initial field configuration, after all
        // blocks have been registered above.
        dgvDaten.InitialeFelderkonfigurationFestlegen(tmpPflichtFelder);
    }

    /// <summary>
    /// Registriert die Ereignishandler.
    /// </summary>
    private void EventsRegistrieren()
    {
      // MVC-Ereignishandler
      ((NcExportBaseFilterAuftraegeModel)Model).AuftraegeAbgerufenEvent += new NcExportBaseFilterAuftraegeModel.NdAuftraegeAbgerufen(SetBestellungenGridSource);

      // GUI-Ereignishandler
      dgvDaten.SelectionChanged += new EventHandler(dgvBestellungenSelectionChangedEventHandler);
    }

    #endregion --- Initialisierung ---

    #region --- Methoden ---

    #region --- Protected ---

    /// <summary>
    /// Führt das AuftraegeAbrufenEvent aus.
    /// </summary>
    /// <param name="pFilterwerte">Die zu verwendenden Filterwerte für den Import.</param>
    protected virtual void AuftraegeAbfrufen(Dictionary<string, string> pFilterwerte)
    {
      // Raised before the status display opens. The display is closed by SetBestellungenGridSource
      // once the model reports the fetched orders, not in this method.
      AuftraegeAbrufenEvent(pFilterwerte);

      // Dialog anzeigen
      StatusAnzeigenStarten(Texte.ID_52, Texte.ID_53);
    }

    #endregion --- Protected ---

    #region --- Private ---

    /// <summary>
    /// Die Datagridview für Aufträge mit übergebenen ToListen befüllen.
    /// </summary>
    /// <param name="pAuftraegeTos">Die Liste von Aufträgen.</param>
    private void AuftraegeDataGridBefuellen(List<NiToBestellung> pAuftraegeTos)
    {
      // A failure while building or adding records is written to the log and not rethrown, so the
      // caller (and SetBestellungenGridSource after it) carries on and the status display is still
      // closed.
      try
      {
        // Layout is held back while all records are added and resumed after DatensaetzeHinzufuegen
        // returns.
        dgvDaten.SuspendLayout();

        // Records are collected first and handed to the grid in one call.
        List<NcDatensatz> tmpDatensaetze = new List<NcDatensatz>();
        // Anlegen der Datensätze
        foreach (NiToBestellung tmpAuftrag in pAuftraegeTos)
        {
          // Anlegen des neuen Datensatzes
          NcDatensatz tmpDatensatz = new NcDatensatz(tmpAuftrag);
          // Einträge zur Themenänderung
          tmpDatensatz.TOListe.Add(tmpAuftrag);
          // Nested objects are added only when present. Example: an order with a customer without
          // bank data, payment information with a condition and no shipping data gives TOListe =
          // order, customer, payment information, payment condition.
          if (tmpAuftrag.Kunde != null)
          {
            // Customer object for the Kunde block.
            tmpDatensatz.TOListe.Add(tmpAuftrag.Kunde);
            // Bank data is only looked up through the customer; with no customer it is not reached
            // at all.
            if (tmpAuftrag.Kunde.Bankverbindung != null)
            {
              // Bank data object for the Bankverbindung block.
              tmpDatensatz.TOListe.Add(tmpAuftrag.Kunde.Bankverbindung);
            }
          }
          // Payment information, and below it the payment condition, which is read only when
          // payment information exists.
          if (tmpAuftrag.ZahlungsInformation != null)
          {
            // Payment information object for its block.
            tmpDatensatz.TOListe.Add(tmpAuftrag.ZahlungsInformation);
            // Payment condition nested under payment information.
            if (tmpAuftrag.ZahlungsInformation.ZahlungsKondition != null)
            {
              // Payment condition object for its block.
              tmpDatensatz.TOListe.Add(tmpAuftrag.ZahlungsInformation.ZahlungsKondition);
            }
          }
          // Shipping information has no nested objects here.
          if (tmpAuftrag.VersandInformation != null)
          {
            // Shipping information object for its block.
            tmpDatensatz.TOListe.Add(tmpAuftrag.VersandInformation);
          }
          // Addresses go into InstanzTOListe rather than TOListe, keyed by instance type, because
          // both share the NcToAdresse type and the address template.
          if (tmpAuftrag.Rechnungsadresse != null)
          {
            // Billing address under its instance key.
            tmpDatensatz.InstanzTOListe.Add(NeInstanzTypen.Rechnungsadresse, tmpAuftrag.Rechnungsadresse);
          }
          // A missing delivery address simply leaves no entry for that key.
          if (tmpAuftrag.Lieferadresse != null)
          {
            // Delivery address under its instance key.
            tmpDatensatz.InstanzTOListe.Add(NeInstanzTypen.Lieferadresse, tmpAuftrag.Lieferadresse);
          }
          // Einfügen des Datensatzes
          tmpDatensaetze.Add(tmpDatensatz);
        }
        // Einfügen der Datensätze
        dgvDaten.DatensaetzeHinzufuegen(tmpDatensaetze);

        // Suspendlayout verlassen
        dgvDaten.ResumeLayout();
      }
      catch (Exception tmpExcp)
      {
        // Logs with the model's process and its export filter's Automatisiert flag, plus the
        // exception message.
        NcEnvironment.Log.Error(Model.Vorgang, tmpExcp, Model.ExportFilter.Automatisiert, Texte.ID_54, tmpExcp.Message);
      }
    }

    /// <summary>
    /// Füllt die DetailElemente in die dynamische Checkbox-Liste.
    /// Befüllt diese anschließend mit den Respektiven Inhalten.
    /// </summary>
    /// <param name="pAuftragsTo">Der anzuzeigende Auftrag.</param>
    private void DetailElementeBefuellen(NcToBestellung pAuftragsTo)
    {
      // Loeschen aller DetailElements / Ansichten
      AlleDetailElementeLoeschen();

      // Erstellen des Auftragsdetailelementes
      NcDetailElementToBestellung tmpDetailElement = new NcDetailElementToBestellung(pAuftragsTo);
      // Hinzufuegen des Auftragsdetailelementes
      DetailElementHinzufuegen(tmpDetailElement);
      // Selektieren des Auftragsdetailelementes
      DetailElementSelektieren(tmpDetailElement);
    }

    /// <summary>
    /// Wird ausgeführt, wenn ein DetailElement in der CheckboxListe selektiert wurde. 
    /// Je nach ausgewähltem Element, wird die Detailansicht angepasst.
    /// </summary>
    /// <param name="pDetailElement">Das ausgewählte DetailElement</param>
    protected override void DetailElementSelektiert(object pDetailElement)
    {
      // Abrufen der selektierten Ansicht
      string tmpDetailAnsicht = SelektierteDetailAnsichtenAbrufen();
      // Erstellung der Detailansichten, wenn nicht vorhanden bzw. wenn Typenänderung
      if (pDetailElement == null) return;

      // Einzelvorgaben für die Detailansichten
      if (pDetailElement is NcDetailElementToBestellung)
      {
        // Views are rebuilt only on the first call or when the previous element was of another
        // type. Example: selecting order A and then order B creates the four views once, for A,
        // and for B only refills them. The view name read just above is taken before any rebuild,
        // so the same view can be selected again afterwards.
        if (mSelectedDetailElement == null || mSelectedDetailElement.GetType() != typeof(NcDetailElementToBestellung))
        {
          // Löschen aller bisher vorhandenen Ansichten
          AlleDetailAnsichtenLoeschen();
          // Creation uses the order of the current element; on the default element it is null.
          BestellungenAnsichtenErstellen((pDetailElement as NcDetailElementToBestellung).To);
        }
        // Runs on every call with an order element, so the views show the newly selected order.
        BestellungenAnsichtenBefuellen((pDetailElement as NcDetailElementToBestellung).To);
      }
      
      // Selektieren der Zielansicht
      DetailAnsichtSelektieren(tmpDetailAnsicht);

      // Stored after the views are handled, so the next call compares against this element's type.
      mSelectedDetailElement = pDetailElement;
    }

    #region --- DetailAnsichten ---

    private void BestellPositionsAnsichtenErstellen(NiToBestellPosition pBestellPosition)
    {
    }

    /// <summary>
    /// Creates the four views in this order. Each name passed to DetailAnsichtErstellen must match
    /// the name the matching fill method uses with DetailAnsichtControlAbrufen.
    /// </summary>
    private void BestellungenAnsichtenErstellen(NiToBestellung pToBestellung)
    {
      // Overview view.
      BestellungUebersichtErstellen(pToBestellung);
      // Positions view.
      BestellungPositionlisteErstellen(pToBestellung);
      // Fees view.
      BestellungGebuehrenlisteErstellen(pToBestellung);
      // Credits view.
      BestellungGutschriftenlisteErstellen(pToBestellung);
    }

    /// <summary>
    /// Fills the four views in the same order. The list fill methods turn a null order into an
    /// empty record list.
    /// </summary>
    private void BestellungenAnsichtenBefuellen(NiToBestellung pToBestellung)
    {
      // Overview fill.
      BestellungUebersichtBefuellen(pToBestellung);
      // Positions fill.
      BestellungPositionlisteBefuellen(pToBestellung);
      // Fees fill.
      BestellungGebuehrenlisteBefuellen(pToBestellung);
      // Credits fill.
      BestellungGutschriftenlisteBefuellen(pToBestellung);
    }

    /// <summary>
    /// The order argument is not read here; the overview gets its data only in
    /// BestellungUebersichtBefuellen.
    /// </summary>
    private void BestellungUebersichtErstellen(NiToBestellung pToBestellung)
    {
      // Overview control that is registered under the name "Auftragsuebersicht".
      NcAuftragsuebersichtDetailansicht tmpAuftragsuebersicht = new NcAuftragsuebersichtDetailansicht();
      // Hinzufuegen des Themenblocks
      DetailAnsichtErstellen("Auftragsuebersicht", "Übersicht", tmpAuftragsuebersicht);
    }

    /// <summary>
    /// Fills the overview control registered under "Auftragsuebersicht".
    /// </summary>
    private void BestellungUebersichtBefuellen(NiToBestellung pToBestellung)
    {
      // Direct cast: the control stored under this name must be an
      // NcAuftragsuebersichtDetailansicht, as created in BestellungUebersichtErstellen.
      NcAuftragsuebersichtDetailansicht tmpAuftragsuebersicht = (NcAuftragsuebersichtDetailansicht)DetailAnsichtControlAbrufen("Auftragsuebersicht");
      // Passes the model's process along with the order, which is null on the default element.
      tmpAuftragsuebersicht.AuftragSetzen(pToBestellung, Model.Vorgang);
    }

    /// <summary>
    /// Creates the positions grid. Like the fees and credits grids, it ignores the order argument
    /// and is filled later by name.
    /// </summary>
    private void BestellungPositionlisteErstellen(NiToBestellung pToBestellung)
    {
      // Datagridview für Auftragspositionen einbinden
      NcExtendedDataGridView tmpDataGridView = new NcExtendedDataGridView();
      // Detail grids switch record selection off and set DatensatzAuswahlStandardwert to true,
      // unlike the main grid.
      tmpDataGridView.DatensatzAuswahl = false;
      // Default for the record selection value of this detail grid.
      tmpDataGridView.DatensatzAuswahlStandardwert = true;
      // Turns on row numbering for the positions.
      tmpDataGridView.Nummerierung = true;
      // Process and instance name identify this grid to the grid control; the instance name equals
      // the view name used below.
      tmpDataGridView.Vorgang = Model.Vorgang;
      // Instance name of the positions grid.
      tmpDataGridView.VorgangInstanz = "Auftragspositionsliste";
      // The grid fills its detail view.
      tmpDataGridView.Dock = DockStyle.Fill;

      // Zusatzelemente
      NcTkBestellPosition tmpZusatzBestellPositions = new NcTkBestellPosition
      {
        ArtikelNr = NeToMemberStatus.Gesetzt,
        AuftragsPositionNrExtern = NeToMemberStatus.Gesetzt,
        Beschreibung = NeToMemberStatus.Gesetzt,
        Bezeichnung = NeToMemberStatus.Gesetzt,
        Bruttopreis = NeToMemberStatus.Gesetzt,
        Bruttorabatt = NeToMemberStatus.Gesetzt,
        EAN = NeToMemberStatus.Gesetzt,
        Freifeld1 = NeToMemberStatus.Gesetzt,
        Freifeld2 = NeToMemberStatus.Gesetzt,
        Freifeld3 = NeToMemberStatus.Gesetzt,
        Freifeld4 = NeToMemberStatus.Gesetzt,
        Freifeld5 = NeToMemberStatus.Gesetzt,
        Freifeld6 = NeToMemberStatus.Gesetzt,
        Freifeld7 = NeToMemberStatus.Gesetzt,
        Freifeld8 = NeToMemberStatus.Gesetzt,
        Freifeld9 = NeToMemberStatus.Gesetzt,
        Freifeld10 = NeToMemberStatus.Gesetzt,
        Gewicht = NeToMemberStatus.Gesetzt,
        KurzBeschreibung = NeToMemberStatus.Gesetzt,
        Menge = NeToMemberStatus.Gesetzt,
        Nettopreis = NeToMemberStatus.Gesetzt,
        Nettorabatt = NeToMemberStatus.Gesetzt,
        Steuersatz = NeToMemberStatus.Gesetzt
      };
      // Unit fields, shown per position next to the position fields.
      NcTkEinheit tmpZusatzEinheit = new NcTkEinheit
      {
        Beschreibung = NeToMemberStatus.Gesetzt,
        Bezeichnung = NeToMemberStatus.Gesetzt,
        Name = NeToMemberStatus.Gesetzt
      };

      // The position is the main object of each row (false); the unit is an element-wise block
      // (true), as with the main grid.
      tmpDataGridView.FelderTKHinzufuegen(tmpZusatzBestellPositions, new NcToBestellPosition(), false);
      // Unit block registration.
      tmpDataGridView.FelderTKHinzufuegen(tmpZusatzEinheit, new NcToEinheit(), true);
      // Mandatory paths use the BestellPosition and Einheit blocks registered just above.
      List<string> tmpPflichtFelder = new List<string>();
      // Article number as part of the initial position fields.
      tmpPflichtFelder.Add("BestellPosition->ArtikelNr");
      // Quantity as part of the initial position fields.
      tmpPflichtFelder.Add("BestellPosition->Menge");
      // The unit's Bezeichnung is the only unit field in the initial set.
      tmpPflichtFelder.Add("Einheit->Bezeichnung");
      // Position description field.
      tmpPflichtFelder.Add("BestellPosition->Bezeichnung");
      // Gross price of the position.
      tmpPflichtFelder.Add("BestellPosition->Bruttopreis");
      // Net price of the position.
      tmpPflichtFelder.Add("BestellPosition->Nettopreis");                   
      // EAN of the position.
      tmpPflichtFelder.Add("BestellPosition->EAN");
      // Weight of the position.
      tmpPflichtFelder.Add("BestellPosition->Gewicht");
      // Tax rate of the position.
      tmpPflichtFelder.Add("BestellPosition->Steuersatz");
      // External position number.
      tmpPflichtFelder.Add("BestellPosition->AuftragsPositionNrExtern");
      // First free field.
      tmpPflichtFelder.Add("BestellPosition->Freifeld1");
      // Second free field.
      tmpPflichtFelder.Add("BestellPosition->Freifeld2");
      // Third free field.
      tmpPflichtFelder.Add("BestellPosition->Freifeld3");
      // Initial field configuration for the positions grid.
      tmpDataGridView.InitialeFelderkonfigurationFestlegen(tmpPflichtFelder);

      // The name here is the key BestellungPositionlisteBefuellen uses to find this grid again.
      DetailAnsichtErstellen("Auftragspositionsliste", "Positionen", tmpDataGridView);
    }

    /// <summary>
    /// Fills the positions grid registered under "Auftragspositionsliste".
    /// </summary>
    private void BestellungPositionlisteBefuellen(NiToBestellung pToBestellung)
    {
      // Direct cast of the control stored under the positions view name.
      NcExtendedDataGridView tmpDataGridView = (NcExtendedDataGridView)DetailAnsichtControlAbrufen("Auftragspositionsliste");

      // Only a null result is skipped; a control of another type would already have failed the
      // cast above.
      if (tmpDataGridView != null)
      {
        // Stays empty when there is no order or no positions, and is still handed to the grid
        // below.
        List<NcDatensatz> tmpDatensaetze = new List<NcDatensatz>();

        // The order is null on the default detail element created during initialisation.
        if (pToBestellung != null && pToBestellung.Positionen != null)
        {
          // One record per position.
          foreach (var tmpBestellPosition in pToBestellung.Positionen)
          {
            // Each record holds its position and, when present, its unit; a position with a unit
            // gives TOListe = position, unit.
            NcDatensatz tmpDatensatz = new NcDatensatz(tmpBestellPosition);
            // Position object for the BestellPosition block.
            tmpDatensatz.TOListe.Add(tmpBestellPosition);
            // A position without a unit leaves the Einheit columns without an object.
            if (tmpBestellPosition.Einheit != null)
            {
              // Unit object for the Einheit block.
              tmpDatensatz.TOListe.Add(tmpBestellPosition.Einheit);
            }
            // Collects the record for the single DatensaetzeHinzufuegen call below.
            tmpDatensaetze.Add(tmpDatensatz);
          }
        }

        // Hands all position records to the grid in one call.
        tmpDataGridView.DatensaetzeHinzufuegen(tmpDatensaetze);
      }
    }

    /// <summary>
    /// Fees grid: same settings as the positions grid, with its own instance and view name and a
    /// single Gebuehr block.
    /// </summary>
    private void BestellungGebuehrenlisteErstellen(NiToBestellung pToBestellung)
    {
      // Datagridview für Gebühren einbinden
        NcExtendedDataGridView tmpDataGridView = new NcExtendedDataGridView();
        // Record selection off on the fees grid.
        tmpDataGridView.DatensatzAuswahl = false;
        // Default for the record selection value of this grid.
        tmpDataGridView.DatensatzAuswahlStandardwert = true;
        // Turns on row numbering for the fees.
        tmpDataGridView.Nummerierung = true;
        // Process of the model for this grid.
        tmpDataGridView.Vorgang = Model.Vorgang;
        // Instance name, equal to the view name used below.
        tmpDataGridView.VorgangInstanz = "Gebuehrenliste";
        // The grid fills its detail view.
        tmpDataGridView.Dock = DockStyle.Fill;

      // Zusatzelemente
      NcTkGebuehr tmpZusatzGebuehr = new NcTkGebuehr
      {
        Beschreibung = NeToMemberStatus.Gesetzt,
        Bezeichnung = NeToMemberStatus.Gesetzt,
        GebuehrBrutto = NeToMemberStatus.Gesetzt,
        GebuehrNetto = NeToMemberStatus.Gesetzt,
        Steuersatz = NeToMemberStatus.Gesetzt,
        Name = NeToMemberStatus.Gesetzt
      };

      // The fee is the only block, registered as the main object of each row.
      tmpDataGridView.FelderTKHinzufuegen(tmpZusatzGebuehr, new NcToGebuehr(), false);
      // Mandatory paths for the Gebuehr block.
      List<string> tmpPflichtFelder = new List<string>();
      // Fee label.
      tmpPflichtFelder.Add("Gebuehr->Bezeichnung");
      // Fee description.
      tmpPflichtFelder.Add("Gebuehr->Beschreibung");
      // Gross fee.
      tmpPflichtFelder.Add("Gebuehr->GebuehrBrutto");
      // Net fee.
      tmpPflichtFelder.Add("Gebuehr->GebuehrNetto");
      // Tax rate of the fee.
      tmpPflichtFelder.Add("Gebuehr->Steuersatz");
      // Initial field configuration for the fees grid.
      tmpDataGridView.InitialeFelderkonfigurationFestlegen(tmpPflichtFelder);

      // Registered under "Gebuehrenliste", the name BestellungGebuehrenlisteBefuellen looks up.
      DetailAnsichtErstellen("Gebuehrenliste", "Gebühren", tmpDataGridView);

    }

    /// <summary>
    /// Fills the fees grid registered under "Gebuehrenliste".
    /// </summary>
    private void BestellungGebuehrenlisteBefuellen(NiToBestellung pToBestellung)
    {
      // Direct cast of the control stored under the fees view name.
      NcExtendedDataGridView tmpDataGridView = (NcExtendedDataGridView)DetailAnsichtControlAbrufen("Gebuehrenliste");

      // A missing control leaves this view unfilled.
      if (tmpDataGridView != null)
      {
        List<NcDatensatz> tmpDatensaetze = new List<NcDatensatz>();

        // A null order or fee list gives an empty record list.
        if (pToBestellung != null && pToBestellung.Gebuehren != null)
        {
          // One record per fee.
          foreach (var tmpGebuehr in pToBestellung.Gebuehren)
          {
            // A fee record holds only the fee itself.
            NcDatensatz tmpDatensatz = new NcDatensatz(tmpGebuehr);
            // Fee object for the Gebuehr block.
            tmpDatensatz.TOListe.Add(tmpGebuehr);
            // Collects the record for the single call below.
            tmpDatensaetze.Add(tmpDatensatz);
          }
        }

        // Hands all fee records to the grid in one call.
        tmpDataGridView.DatensaetzeHinzufuegen(tmpDatensaetze);
      }
    }

    /// <summary>
    /// Credits grid, set up in the same way as the fees grid with a Gutschrift block.
    /// </summary>
    private void BestellungGutschriftenlisteErstellen(NiToBestellung pToBestellung)
    {
      // Datagridview für Gutschriften einbinden
      NcExtendedDataGridView tmpDataGridView = new NcExtendedDataGridView();
      // Record selection off on the credits grid.
      tmpDataGridView.DatensatzAuswahl = false;
      // Default for the record selection value of this grid.
      tmpDataGridView.DatensatzAuswahlStandardwert = true;
      // Turns on row numbering for the credits.
      tmpDataGridView.Nummerierung = true;
      // Process of the model for this grid.
      tmpDataGridView.Vorgang = Model.Vorgang;
      // Instance name, equal to the view name used below.
      tmpDataGridView.VorgangInstanz = "Gutschriftenliste";
      // The grid fills its detail view.
      tmpDataGridView.Dock = DockStyle.Fill;

      // Zusatzelemente
      NcTkGutschrift tmpZusatzGutschrift = new NcTkGutschrift
      {
        Beschreibung = NeToMemberStatus.Gesetzt,
        Bezeichnung = NeToMemberStatus.Gesetzt,
        GutschriftBrutto = NeToMemberStatus.Gesetzt,
        GutschriftNetto = NeToMemberStatus.Gesetzt,
        Steuersatz = NeToMemberStatus.Gesetzt,
        Name = NeToMemberStatus.Gesetzt
      };

      // The credit is the only block, registered as the main object of each row.
      tmpDataGridView.FelderTKHinzufuegen(tmpZusatzGutschrift, new NcToGutschrift(), false);
      // Mandatory paths for the Gutschrift block.
      List<string> tmpPflichtFelder = new List<string>();
      // Credit label.
      tmpPflichtFelder.Add("Gutschrift->Bezeichnung");
      // Credit description.
      tmpPflichtFelder.Add("Gutschrift->Beschreibung");
      // Gross credit.
      tmpPflichtFelder.Add("Gutschrift->GutschriftBrutto");
      // Net credit.
      tmpPflichtFelder.Add("Gutschrift->GutschriftNetto");
      // Tax rate of the credit.
      tmpPflichtFelder.Add("Gutschrift->Steuersatz");
      // Initial field configuration for the credits grid.
      tmpDataGridView.InitialeFelderkonfigurationFestlegen(tmpPflichtFelder);

      // Registered under "Gutschriftenliste" for BestellungGutschriftenlisteBefuellen.
      DetailAnsichtErstellen("Gutschriftenliste", "Gutschriften", tmpDataGridView);
    }

    /// <summary>
    /// Fills the credits grid registered under "Gutschriftenliste".
    /// </summary>
    private void BestellungGutschriftenlisteBefuellen(NiToBestellung pToBestellung)
    {
      // Direct cast of the control stored under the credits view name.
      NcExtendedDataGridView tmpDataGridView = (NcExtendedDataGridView)DetailAnsichtControlAbrufen("Gutschriftenliste");

      // A missing control leaves this view unfilled.
      if (tmpDataGridView != null)
      {
        // Stays empty for a null order or a null credit list.
        List<NcDatensatz> tmpDatensaetze = new List<NcDatensatz>();

        // Same null handling as the fees list.
        if (pToBestellung != null && pToBestellung.Gutschriften != null)
        {
          // One record per credit.
          foreach (var tmpGutschrift in pToBestellung.Gutschriften)
          {
            // A credit record holds only the credit itself.
            NcDatensatz tmpDatensatz = new NcDatensatz(tmpGutschrift);
            // Credit object for the Gutschrift block.
            tmpDatensatz.TOListe.Add(tmpGutschrift);
            // Collects the record for the single call below.
            tmpDatensaetze.Add(tmpDatensatz);
          }
        }

        // Hands all credit records to the grid in one call.
        tmpDataGridView.DatensaetzeHinzufuegen(tmpDatensaetze);
      }
    }

    #endregion --- DetailAnsichten ---

    #endregion --- Private ---

    #endregion --- Methoden ---
  }
}

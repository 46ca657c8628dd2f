/*
 * Provides the article export view. A button raises ArtikelAbrufenEvent with filter values, and
 * the model answers through ArtikelAbgerufenEvent into SetGridSource, which fills the main grid
 * with one record per article plus its related objects. Selecting a grid row builds a detail tree
 * of the main article and its numbered variants. Selecting a tree element creates or refills the
 * detail tabs. The transfer button reads the articles back from the grid, asks for confirmation
 * unless the export filter is automated, and raises ArtikelUebertragenEvent.
 * mSelectedDetailElement remembers which kind of detail element is shown, so tabs are rebuilt only
 * when that kind changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;
using System.Linq;
using System.Reflection;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.Artikel;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Filter.Artikel.ExportUpdate;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;

namespace GalmeVio.Filter.Artikel
{
	/// <summary>
	/// SteuerelementKlasse um den Ablauf und die Benutzeroberfläche einer beliebigen Artikelexportfilteranwendung zu erstellen.
	/// Einbindung erfolgt über den Konstruktur, der die Referenz zu einem Artikelexportfiltermodel entgegennimmt oder
	/// in der Schnittstellenbeschreibung.
	/// </summary>
	public class NcExportBaseFilterArtikelView : NcExportFilterDatenAuswahlView
	{
		/// <summary>
		/// Delegate für das Event zum Abrufen der Artikel.
		/// </summary>
		public delegate void NdArtikelAbrufen(Dictionary<string, string> pFilterwerte);
		/// <summary>
		/// EventHandler der ausgelöst wird, wenn die Artikel abgerufen werden sollen.
		/// </summary>
		public event NdArtikelAbrufen ArtikelAbrufenEvent;

		/// <summary>
		/// Delegate für das Event zum Übertragen der Artikel.
		/// </summary>
		public delegate void NdArtikelUebertragen(List<NiToArtikel> pArtikel);
		/// <summary>
		/// EventHandler der ausgelöst wird, wenn die Artikel übertragen werden sollen.
		/// </summary>
		public event NdArtikelUebertragen ArtikelUebertragenEvent;

		/// <summary>
		/// Last element handled by the DetailElementSelektiert override. Its runtime type decides
		/// whether the detail tabs are rebuilt (nothing shown yet, or the kind changed) or only
		/// refilled. It stays null until the override first runs with a non-null element.
		/// </summary>
		private object mSelectedDetailElement = null;

		#region "Konstruktoren/Desktruktoren"
		/// <summary>
		/// Konstruktor mit Übergabe des Steuerelementmodels für diesen Artikelfilter.
		/// </summary>
		/// <param name="pModel">Übergabeparameter für das Steuerelement Model für diese Steuerelementklasse</param>
		public NcExportBaseFilterArtikelView(NcExportBaseFilterArtikelModel pModel) :
			base(pModel)
		{
		}

		/// <summary>
		/// Default Konstruktor.
		/// </summary>
		public NcExportBaseFilterArtikelView()
		{
			// Only this parameterless constructor creates the designer controls directly. The
			// model constructor does nothing beyond passing the model to the base class.
			// Initialisierung calls InitializeComponent as well.
			this.InitializeComponent();
		}
		#endregion "Konstruktoren/Desktruktoren"

		#region "Events"
		private void buttonArtikelAbfragen_Click(object sender, EventArgs e)
		{
			// Clears the previous result before the new query. The transfer handler returns early
			// on a null DataSource, so it sends nothing while the answer is pending. The new rows
			// arrive later through SetGridSource.
			this.dgvDaten.DataSource = null;
			// The base view sends an empty filter dictionary. ArtikelAbrufen is protected virtual,
			// so a derived view can override what is done with it before the event is raised.
			Dictionary<string, string> mFilterwerte = new Dictionary<string, string>();

			this.ArtikelAbrufen(mFilterwerte);
		}

		private void buttonArtikelUebertragen_Click(object sender, EventArgs e)
		{
			// A null DataSource means no result is loaded: either before the first query, or
			// between a new query and its answer. Nothing is transferred then.
			if (this.dgvDaten.DataSource == null)
				return;

			// Reads the main article objects, the ones each NcDatensatz was constructed with, back
			// from the grid's data source. The related unit, manufacturer or delivery-time objects
			// stored in the same records are not included.
			List<NcToArtikel> mArtikelTOs = this.dgvDaten.GetHauptTOsFromDataSource<NcToArtikel>();

			// Converts to the interface element type the event delegate expects. An empty result
			// gives Count 0, and the method ends without a dialog and without raising the event.
			List<NiToArtikel> mArtikelTONis = new List<NiToArtikel>(mArtikelTOs.ToArray());

			if (mArtikelTONis.Count > 0)
			{
				// Short-circuit evaluation: in automated mode SicherheitsabfrageBestaetigen is
				// never called, so no message box can block an unattended run. Otherwise the user
				// must have chosen at least one field and, for update models, must confirm with
				// OK.
				if (Model.ExportFilter.Automatisiert || this.SicherheitsabfrageBestaetigen())
				{
					// Raised directly without a null check, so at least one subscriber must be
					// attached. Invoking a null event delegate throws NullReferenceException.
					this.ArtikelUebertragenEvent(mArtikelTONis);
					this.StatusAnzeigenStarten(Texte.ID_15, Texte.ID_16);
				}
			}
		}

		/// <summary>
		/// Target of the model's ArtikelAbgerufenEvent, which may fire on a non-UI thread.
		/// Control.Invoke runs DataGridBefuellen on the UI thread and blocks until it returns. As a
		/// result, the status display is closed only after the grid has been filled. The Schliessen
		/// call itself runs on the calling thread.
		/// </summary>
		internal void SetGridSource(List<NiToArtikel> pArtikel)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(() => this.DataGridBefuellen(pArtikel)));
			}
			else
			{
				this.DataGridBefuellen(pArtikel);
			}

			NcEnvironment.Design.StatusAnzeige.Schliessen();
		}

		/// <summary>
		/// Runs on every selection change of the main grid. When no record is selected, for example
		/// while the grid is being emptied, the handler returns and the detail tree keeps its
		/// previous content.
		/// </summary>
		private void dgvArtikelSelectionChangedEventHandler(object sender, EventArgs e)
		{
			NcDatensatz mDatensatz = this.dgvDaten.GetSelektiertenDatensatz();

			if (mDatensatz == null)
				return;

			if (this.InvokeRequired)
			{
				// Same marshalling pattern as SetGridSource. WinForms raises SelectionChanged on
				// the UI thread, so normally the direct call below is taken.
				this.Invoke(new MethodInvoker(() => this.DetailElementeBefuellen(mDatensatz.HauptTo as NcToArtikel)));
			}
			else
			{
				this.DetailElementeBefuellen(mDatensatz.HauptTo as NcToArtikel);
			}
		}
		#endregion "Events"

		#region "private-Methoden"
		/// <summary>
		/// The order matters. The designer controls must exist before the grid columns are
		/// configured, and the detail area is prepared before any data exists. The model and grid
		/// events are attached last, so SetGridSource and the selection handler only ever run
		/// against a finished view.
		/// </summary>
		protected override void Initialisierung()
		{
			this.InitializeComponent();
			this.Dock = DockStyle.Fill;

			this.DatenGridInitialisieren();

			// Preselects the detail view key 'Varianten' through the base class implementation.
			base.DetailAnsichtSelektieren("Varianten");
			// Calls the base class implementation directly. Because of the base. prefix, the
			// override further down in this class is not run, and mSelectedDetailElement is not
			// set by this call. The first real selection therefore always builds the tab set.
			base.DetailElementSelektiert(new NcDetailElementToHauptartikel(null));

			this.EventsRegistrieren();

			// The selector receives the model's TkProp. This is the same object whose bool flags
			// SicherheitsabfrageBestaetigen later reads by reflection to list the fields chosen
			// for transfer.
			this.TKSelektor.TKPropLaden(((NcExportBaseFilterArtikelModel)Model).TkProp);
		}

		/// <summary>
		/// Configures the main grid. Users cannot add or delete rows, record selection is switched
		/// on, and the available and initially visible columns are declared through field masks of
		/// four object types.
		/// </summary>
		private void DatenGridInitialisieren()
		{
			this.dgvDaten.AllowUserToAddRows = false;
			this.dgvDaten.AllowUserToDeleteRows = false;
			this.dgvDaten.AutoSize = false;
			this.dgvDaten.DatensatzAuswahl = true;

			// Each property set to Gesetzt makes that field available as a column; fields not
			// set here cannot be chosen in the grid.
			NcTkArtikel mTkArtikel = new NcTkArtikel();
			mTkArtikel.ArtikelNr = NeToMemberStatus.Gesetzt;
			mTkArtikel.Beschreibung = NeToMemberStatus.Gesetzt;
			mTkArtikel.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkArtikel.Breite = NeToMemberStatus.Gesetzt;
			mTkArtikel.Bruttopreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.BruttoSonderpreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.EAN = NeToMemberStatus.Gesetzt;
			mTkArtikel.ExterneArtikelID = NeToMemberStatus.Gesetzt;
			// All 50 free fields are offered in the main grid. The variant list in
			// HauptartikelVariantenlisteErstellen offers only Freifeld1 to Freifeld15.
			mTkArtikel.Freifeld1 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld2 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld3 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld4 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld5 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld6 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld7 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld8 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld9 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld10 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld11 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld12 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld13 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld14 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld15 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld16 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld17 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld18 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld19 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld20 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld21 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld22 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld23 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld24 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld25 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld26 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld27 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld28 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld29 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld30 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld31 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld32 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld33 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld34 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld35 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld36 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld37 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld38 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld39 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld40 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld41 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld42 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld43 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld44 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld45 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld46 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld47 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld48 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld49 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld50 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Gewicht = NeToMemberStatus.Gesetzt;
			mTkArtikel.Hoehe = NeToMemberStatus.Gesetzt;
			mTkArtikel.KurzBeschreibung = NeToMemberStatus.Gesetzt;
			mTkArtikel.Menge = NeToMemberStatus.Gesetzt;
			mTkArtikel.Nettopreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.NettoSonderpreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.Status = NeToMemberStatus.Gesetzt;
			mTkArtikel.Steuersatz = NeToMemberStatus.Gesetzt;

			// Both this mask and the article mask mark a field named Menge. The packaging unit
			// mask is registered below with instance type VPE, while the article mask is
			// registered as the main object without one.
			NcTkVerpackungsEinheit mTkVpe = new NcTkVerpackungsEinheit();
			mTkVpe.Grundmenge = NeToMemberStatus.Gesetzt;
			mTkVpe.Menge = NeToMemberStatus.Gesetzt;

			NcTkHersteller mTkHersteller = new NcTkHersteller();
			mTkHersteller.ArtikelNr = NeToMemberStatus.Gesetzt;
			mTkHersteller.Beschreibung = NeToMemberStatus.Gesetzt;
			mTkHersteller.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkHersteller.EAN = NeToMemberStatus.Gesetzt;
			mTkHersteller.Name = NeToMemberStatus.Gesetzt;

			NcTkLieferzeit mTkLieferzeit = new NcTkLieferzeit();
			mTkLieferzeit.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkLieferzeit.DauerInTagen = NeToMemberStatus.Gesetzt;
			mTkLieferzeit.Name = NeToMemberStatus.Gesetzt;

			// Four registrations on the same grid: the article as main object, the packaging unit
			// under instance type VPE, and manufacturer and delivery time through the boolean
			// overload. The TO instances passed here are new, empty objects. The values shown per
			// row come from each record's TOListe built in DataGridBefuellen.
			this.dgvDaten.FelderTKHinzufuegen(mTkArtikel, new NcToArtikel());
			this.dgvDaten.FelderTKHinzufuegen(mTkVpe, new NcToVerpackungsEinheit(), NeInstanzTypen.VPE);
			this.dgvDaten.FelderTKHinzufuegen(mTkHersteller, new NcToHersteller(), true);
			this.dgvDaten.FelderTKHinzufuegen(mTkLieferzeit, new NcToLieferzeit(), true);

			// Keys take the form 'TypeName->Property' and name the columns visible at first. Here
			// there are 9 article fields and none of the manufacturer, delivery-time or packaging
			// unit fields. Those fields are registered but hidden until the user picks them.
			List<string> mConfig = new List<string>();
			mConfig.Add("Artikel->ArtikelNr");
			mConfig.Add("Artikel->EAN");
			mConfig.Add("Artikel->Bezeichnung");
			mConfig.Add("Artikel->Menge");
			mConfig.Add("Artikel->Bruttopreis");
			mConfig.Add("Artikel->Nettopreis");
			mConfig.Add("Artikel->Steuersatz");
			mConfig.Add("Artikel->Gewicht");
			mConfig.Add("Artikel->Beschreibung");

			this.dgvDaten.InitialeFelderkonfigurationFestlegen(mConfig);
		}

		/// <summary>
		/// Must run only once. Each += adds a further subscription, so a second call would make
		/// every model answer and every selection change be handled twice.
		/// </summary>
		private void EventsRegistrieren()
		{
			//Vom Model
			((NcExportBaseFilterArtikelModel)this.Model).ArtikelAbgerufenEvent += new NcExportBaseFilterArtikelModel.NdArtikelAbgerufen(this.SetGridSource);

			//Vom Grid
			this.dgvDaten.SelectionChanged += new EventHandler(dgvArtikelSelectionChangedEventHandler);
		}

		/// <summary>
		/// Hook between the query button and the model. It raises ArtikelAbrufenEvent, which needs
		/// a subscriber, and then starts the status display with texts ID_17 and ID_18.
		/// SetGridSource closes that display when the model delivers the articles.
		/// </summary>
		protected virtual void ArtikelAbrufen(Dictionary<string, string> pFilterwerte)
		{
			this.ArtikelAbrufenEvent(pFilterwerte);

			this.StatusAnzeigenStarten(Texte.ID_17, Texte.ID_18);
		}

		/// <summary>
		/// Builds one NcDatensatz per non-null article. The article is the main object and first
		/// TOListe entry, followed when present by unit, manufacturer, delivery time, status and
		/// packaging unit, in that order. Example: an article with only a manufacturer set gives
		/// TOListe [article, manufacturer]. Null entries are skipped. A null list makes the foreach
		/// throw inside the try, and that exception is logged.
		/// </summary>
		private void DataGridBefuellen(List<NiToArtikel> pArtikelTos)
		{
			try
			{
				this.dgvDaten.SuspendLayout();

				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();
				NcDatensatz mDatensatz;

				foreach (NiToArtikel mArtikelTO in pArtikelTos)
				{
					if (mArtikelTO != null)
					{
						mDatensatz = new NcDatensatz(mArtikelTO);
						mDatensatz.TOListe.Add(mArtikelTO);
						if (mArtikelTO.Einheit != null)
						{
							mDatensatz.TOListe.Add(mArtikelTO.Einheit);
						}
						if (mArtikelTO.Hersteller != null)
						{
							mDatensatz.TOListe.Add(mArtikelTO.Hersteller);
						}
						if (mArtikelTO.Lieferzeit != null)
						{
							mDatensatz.TOListe.Add(mArtikelTO.Lieferzeit);
						}
						if (mArtikelTO.Status != null)
						{
							mDatensatz.TOListe.Add(mArtikelTO.Status);
						}
						if (mArtikelTO.VerpackungsEinheit != null)
						{
							mDatensatz.TOListe.Add(mArtikelTO.VerpackungsEinheit);
						}
						mDatensaetze.Add(mDatensatz);
					}
				}

				// All records are handed to the grid in one call while its layout is suspended,
				// rather than one row at a time.
				this.dgvDaten.DatensaetzeHinzufuegen(mDatensaetze);

				this.dgvDaten.ResumeLayout();
			}
			catch (Exception exp)
			{
				// Errors are logged, not rethrown, so the caller of SetGridSource continues and
				// still closes the status display. The model's Vorgang, the Automatisiert flag,
				// text ID_19 and the exception message are passed to the logger.
				NcEnvironment.Log.Error(this.Model.Vorgang, exp, this.Model.ExportFilter.Automatisiert, Texte.ID_19, exp.Message);
			}
		}


		/// <summary>
		/// Rebuilds the detail tree for the selected article. Old elements are removed, the main
		/// article is added first, and then one element is added per slave article. Example: an
		/// article with two variants gives the elements main, variant 1, variant 2. The main
		/// element is selected at the end.
		/// </summary>
		private void DetailElementeBefuellen(NcToArtikel pArtikelTo)
		{
			this.AlleDetailElementeLoeschen();

			NcDetailElementToHauptartikel mHauptElement = new NcDetailElementToHauptartikel(pArtikelTo);
			this.DetailElementHinzufuegen(mHauptElement);

			if (pArtikelTo.SlaveArtikel != null)
			{
				// 1-based index handed to each variant element, counting in the order of
				// SlaveArtikel.
				int mIdx = 1;

				foreach (NiToArtikel mVarianteTO in pArtikelTo.SlaveArtikel)
				{
					NcDetailElementToVariante mVariante = new NcDetailElementToVariante(mVarianteTO, mIdx);
					this.DetailElementHinzufuegen(mVariante);
					mIdx++;
				}
			}

			this.DetailElementSelektieren(mHauptElement);
		}

		/// <summary>
		/// Receives the chosen tree element. The name of the currently open detail view is read
		/// before anything is rebuilt and selected again at the end, so the user stays on the same
		/// tab when moving between articles. Tabs are recreated only when the element kind changes
		/// between main article and variant. For the same kind, the existing controls are refilled.
		/// </summary>
		protected override void DetailElementSelektiert(object pDetailElement)
		{
			string tmpAktuelleDetailView = this.SelektierteDetailAnsichtenAbrufen();

			// A null element leaves the views and mSelectedDetailElement untouched. The view name
			// read above is then not used.
			if (pDetailElement == null)
				return;

			if (pDetailElement is NcDetailElementToVariante)
			{
				// Exact type comparison, not 'is'. Moving from one variant to another only
				// refills, while coming from a main article or from no earlier element clears and
				// recreates all views.
				if (this.mSelectedDetailElement == null || this.mSelectedDetailElement.GetType() != typeof(NcDetailElementToVariante))
				{
					this.AlleDetailAnsichtenLoeschen();
					this.VariantenAnsichtenErstellen(((NcDetailElementToVariante)pDetailElement).To);
				}

				this.VariantenAnsichtenBefuellen(((NcDetailElementToVariante)pDetailElement).To);
			}
			else if (pDetailElement is NcDetailElementToHauptartikel)
			{
				if (this.mSelectedDetailElement == null || this.mSelectedDetailElement.GetType() != typeof(NcDetailElementToHauptartikel))
				{
					this.AlleDetailAnsichtenLoeschen();
					this.HauptartikelAnsichtenErstellen(((NcDetailElementToHauptartikel)pDetailElement).To);
				}

				this.HauptartikelAnsichtenBefuellen(((NcDetailElementToHauptartikel)pDetailElement).To);
			}

			// Restores the view that was open before. Note that VariantenListe exists only in the
			// main-article tab set and AttributsListe only in the variant tab set.
			this.DetailAnsichtSelektieren(tmpAktuelleDetailView);
			// Stored only after the views are built, so the type check above always compares
			// against the previously handled element.
			this.mSelectedDetailElement = pDetailElement;
		}

		/// <summary>
		/// Variant tab set. It matches the main-article set, except that the attribute list takes
		/// the place of the variant list. Each Erstellen method registers its control under a fixed
		/// key that the matching Befuellen method looks up.
		/// </summary>
		private void VariantenAnsichtenErstellen(NiToArtikel pToVariante)
		{
			this.ArtikelUebersichtErstellen(pToVariante);
			this.KategorienlisteErstellen(pToVariante);
			this.BilderlisteErstellen(pToVariante);
			this.PreislisteErstellen(pToVariante);
			this.AttributslisteErstellen(pToVariante);
			this.DokumentenlisteErstellen(pToVariante);
			this.LieferantenlisteErstellen(pToVariante);
		}

		/// <summary>
		/// Must call the fill methods for the same views VariantenAnsichtenErstellen created. A
		/// fill method whose key is not registered receives null from DetailAnsichtControlAbrufen
		/// and skips its view.
		/// </summary>
		private void VariantenAnsichtenBefuellen(NiToArtikel pToVariante)
		{
			this.ArtikelUebersichtBefuellen(pToVariante);
			this.KategorienlisteBefuellen(pToVariante);
			this.BilderlisteBefuellen(pToVariante);
			this.PreislisteBefuellen(pToVariante);
			this.AttributslisteBefuellen(pToVariante);
			this.DokumentenlisteBefuellen(pToVariante);
			this.LieferantenlisteBefuellen(pToVariante);
		}

		/// <summary>
		/// Main-article tab set, with the variant list and without the attribute list.
		/// </summary>
		private void HauptartikelAnsichtenErstellen(NiToArtikel pToArtikel)
		{
			this.ArtikelUebersichtErstellen(pToArtikel);
			this.HauptartikelVariantenlisteErstellen(pToArtikel);
			this.KategorienlisteErstellen(pToArtikel);
			this.BilderlisteErstellen(pToArtikel);
			this.PreislisteErstellen(pToArtikel);
			this.DokumentenlisteErstellen(pToArtikel);
			this.LieferantenlisteErstellen(pToArtikel);
		}

		/// <summary>
		/// Counterpart of HauptartikelAnsichtenErstellen; the views and their keys correspond one
		/// to one.
		/// </summary>
		private void HauptartikelAnsichtenBefuellen(NiToArtikel pToArtikel)
		{
			this.ArtikelUebersichtBefuellen(pToArtikel);
			this.HauptartikelVariantenlisteBefuellen(pToArtikel);
			this.KategorienlisteBefuellen(pToArtikel);
			this.BilderlisteBefuellen(pToArtikel);
			this.PreislisteBefuellen(pToArtikel);
			this.DokumentenlisteBefuellen(pToArtikel);
			this.LieferantenlisteBefuellen(pToArtikel);
		}

		/// <summary>
		/// Creates the overview control, registers it under the key 'Artikeluebersicht' with
		/// caption 'Übersicht', and then loads the article together with the model's Vorgang.
		/// </summary>
		private void ArtikelUebersichtErstellen(NiToArtikel pToArtikel)
		{
			NcArtikeluebersichtDetailansicht mArtikelUebersicht = new NcArtikeluebersichtDetailansicht();

			this.DetailAnsichtErstellen("Artikeluebersicht", "Übersicht", mArtikelUebersicht);

			mArtikelUebersicht.AuftragSetzen(pToArtikel, base.Model.Vorgang);
		}

		private void ArtikelUebersichtBefuellen(NiToArtikel pToArtikel)
		{
			// Direct cast: a control of another type under this key throws InvalidCastException,
			// while a missing key gives null and the block is skipped.
			NcArtikeluebersichtDetailansicht mArtikelUebersicht = (NcArtikeluebersichtDetailansicht)this.DetailAnsichtControlAbrufen("Artikeluebersicht");

			if (mArtikelUebersicht != null)
			{
				mArtikelUebersicht.AuftragSetzen(pToArtikel, base.Model.Vorgang);
			}
		}

		/// <summary>
		/// Variant list grid: numbered rows, record selection off with a default value of true,
		/// tagged with the model's Vorgang and the instance name 'Varianten'. It offers Freifeld1
		/// to Freifeld15. Its initial columns are the main grid's nine plus BruttoSonderpreis.
		/// </summary>
		private void HauptartikelVariantenlisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mVariantenGrid = new NcExtendedDataGridView();
			mVariantenGrid.DatensatzAuswahl = false;
			mVariantenGrid.DatensatzAuswahlStandardwert = true;
			mVariantenGrid.Nummerierung = true;
			mVariantenGrid.Vorgang = base.Model.Vorgang;
			mVariantenGrid.VorgangInstanz = "Varianten";
			mVariantenGrid.Dock = DockStyle.Fill;

			NcTkArtikel mTkArtikel = new NcTkArtikel();
			mTkArtikel.ArtikelNr = NeToMemberStatus.Gesetzt;
			mTkArtikel.Beschreibung = NeToMemberStatus.Gesetzt;
			mTkArtikel.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkArtikel.Breite = NeToMemberStatus.Gesetzt;
			mTkArtikel.Bruttopreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.BruttoSonderpreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.EAN = NeToMemberStatus.Gesetzt;
			mTkArtikel.ExterneArtikelID = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld1 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld2 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld3 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld4 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld5 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld6 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld7 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld8 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld9 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld10 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld11 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld12 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld13 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld14 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Freifeld15 = NeToMemberStatus.Gesetzt;
			mTkArtikel.Gewicht = NeToMemberStatus.Gesetzt;
			mTkArtikel.Hoehe = NeToMemberStatus.Gesetzt;
			mTkArtikel.KurzBeschreibung = NeToMemberStatus.Gesetzt;
			mTkArtikel.Menge = NeToMemberStatus.Gesetzt;
			mTkArtikel.Nettopreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.NettoSonderpreis = NeToMemberStatus.Gesetzt;
			mTkArtikel.Status = NeToMemberStatus.Gesetzt;
			mTkArtikel.Steuersatz = NeToMemberStatus.Gesetzt;

			mVariantenGrid.FelderTKHinzufuegen(mTkArtikel, new NcToArtikel());

			List<string> mConfig = new List<string>();
			mConfig.Add("Artikel->ArtikelNr");
			mConfig.Add("Artikel->EAN");
			mConfig.Add("Artikel->Bezeichnung");
			mConfig.Add("Artikel->Menge");
			mConfig.Add("Artikel->Bruttopreis");
			mConfig.Add("Artikel->Nettopreis");
			mConfig.Add("Artikel->Steuersatz");
			mConfig.Add("Artikel->BruttoSonderpreis");
			mConfig.Add("Artikel->Gewicht");
			mConfig.Add("Artikel->Beschreibung");


			mVariantenGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("VariantenListe", "Varianten", mVariantenGrid);
		}

		/// <summary>
		/// One record per slave article, with the variant as its only TO. With no article or no
		/// variants, an empty list is still passed, so the call to the grid is made in every case.
		/// </summary>
		private void HauptartikelVariantenlisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mVariantenGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("VariantenListe");

			if (mVariantenGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

				if (pToArtikel != null && pToArtikel.SlaveArtikel != null)
				{
					NcDatensatz mDatensatz;

					foreach (NiToArtikel mVarianteTO in pToArtikel.SlaveArtikel)
					{
						mDatensatz = new NcDatensatz(mVarianteTO);
						mDatensatz.TOListe.Add(mVarianteTO);
						mDatensaetze.Add(mDatensatz);
					}
				}

				mVariantenGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Category grid showing breadcrumb and designation at first. Beschreibung and Name are
		/// registered but hidden initially.
		/// </summary>
		private void KategorienlisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = new NcExtendedDataGridView();
			mGrid.DatensatzAuswahl = false;
			mGrid.DatensatzAuswahlStandardwert = true;
			mGrid.Nummerierung = true;
			mGrid.Vorgang = base.Model.Vorgang;
			mGrid.VorgangInstanz = "Kategorien";
			mGrid.Dock = DockStyle.Fill;

			NcTkArtikelKategorie mTkArtikelKat = new NcTkArtikelKategorie();
			mTkArtikelKat.BreadCrumb = NeToMemberStatus.Gesetzt;
			mTkArtikelKat.Beschreibung = NeToMemberStatus.Gesetzt;
			mTkArtikelKat.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkArtikelKat.Name = NeToMemberStatus.Gesetzt;

			mGrid.FelderTKHinzufuegen(mTkArtikelKat, new NcToArtikelKategorie());

			List<string> mConfig = new List<string>();
			mConfig.Add("ArtikelKategorie->BreadCrumb");
			mConfig.Add("ArtikelKategorie->Bezeichnung");

			mGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("KategorienListe", "Kategorien", mGrid);
		}

		/// <summary>
		/// Guards against a null article and a null Kategorien collection. Either case produces an
		/// empty record list.
		/// </summary>
		private void KategorienlisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("KategorienListe");

			if (mGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

				if (pToArtikel != null && pToArtikel.Kategorien != null)
				{
					NcDatensatz mDatensatz;

					foreach (NiToArtikelKategorie mKatTO in pToArtikel.Kategorien)
					{
						mDatensatz = new NcDatensatz(mKatTO);
						mDatensatz.TOListe.Add(mKatTO);
						mDatensaetze.Add(mDatensatz);
					}
				}

				mGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Image grid. MD5Hash is registered as a column but not among the initially visible ones.
		/// </summary>
		private void BilderlisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = new NcExtendedDataGridView();
			mGrid.DatensatzAuswahl = false;
			mGrid.DatensatzAuswahlStandardwert = true;
			mGrid.Nummerierung = true;
			mGrid.Vorgang = base.Model.Vorgang;
			mGrid.VorgangInstanz = "Bilder";
			mGrid.Dock = DockStyle.Fill;

			NcTkBild mTkBild = new NcTkBild();
			mTkBild.Name = NeToMemberStatus.Gesetzt;
			mTkBild.Pfad = NeToMemberStatus.Gesetzt;
			mTkBild.URL = NeToMemberStatus.Gesetzt;
			mTkBild.Zugriffsart = NeToMemberStatus.Gesetzt;
			mTkBild.MD5Hash = NeToMemberStatus.Gesetzt;

			mGrid.FelderTKHinzufuegen(mTkBild, new NcToBild());

			List<string> mConfig = new List<string>();
			mConfig.Add("Bild->Name");
			mConfig.Add("Bild->Zugriffsart");
			mConfig.Add("Bild->Pfad");
			mConfig.Add("Bild->URL");

			mGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("BilderListe", "Bilder", mGrid);
		}

		private void BilderlisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("BilderListe");

			if (mGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

				// The image list comes from NcBilderHelper.BilderListeErmitteln, not from a
				// property of the article. A null or empty result gives an empty record list.
				List<NiToBild> mBilder = NcBilderHelper.BilderListeErmitteln(pToArtikel);

				if (mBilder != null && mBilder.Count > 0)
				{
					NcDatensatz mDatensatz;

					foreach (NiToBild mBildTO in mBilder)
					{
						mDatensatz = new NcDatensatz(mBildTO);
						mDatensatz.TOListe.Add(mBildTO);
						mDatensaetze.Add(mDatensatz);
					}
				}

				mGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Price grid. The price group is registered through the boolean overload, and its
		/// designation appears as the fourth initial column, between the quantity threshold and the
		/// special prices.
		/// </summary>
		private void PreislisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = new NcExtendedDataGridView();
			mGrid.DatensatzAuswahl = false;
			mGrid.DatensatzAuswahlStandardwert = true;
			mGrid.Nummerierung = true;
			mGrid.Vorgang = base.Model.Vorgang;
			mGrid.VorgangInstanz = "Preise";
			mGrid.Dock = DockStyle.Fill;

			NcTkArtikelPreis mTkArtikelPreis = new NcTkArtikelPreis();
			mTkArtikelPreis.AbMenge = NeToMemberStatus.Gesetzt;
			mTkArtikelPreis.Bruttopreis = NeToMemberStatus.Gesetzt;
			mTkArtikelPreis.BruttoSonderpreis = NeToMemberStatus.Gesetzt;
			mTkArtikelPreis.Nettopreis = NeToMemberStatus.Gesetzt;
			mTkArtikelPreis.NettoSonderpreis = NeToMemberStatus.Gesetzt;

			NcTkPreisGruppe mTkPreisGruppe = new NcTkPreisGruppe();
			mTkPreisGruppe.Beschreibung = NeToMemberStatus.Gesetzt;
			mTkPreisGruppe.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkPreisGruppe.Name = NeToMemberStatus.Gesetzt;

			mGrid.FelderTKHinzufuegen(mTkArtikelPreis, new NcToArtikelPreis());
			mGrid.FelderTKHinzufuegen(mTkPreisGruppe, new NcToPreisGruppe(), true);

			List<string> mConfig = new List<string>();
			mConfig.Add("ArtikelPreis->Bruttopreis");
			mConfig.Add("ArtikelPreis->Nettopreis");
			mConfig.Add("ArtikelPreis->AbMenge");
			mConfig.Add("PreisGruppe->Bezeichnung");
			mConfig.Add("ArtikelPreis->BruttoSonderpreis");
			mConfig.Add("ArtikelPreis->NettoSonderpreis");

			mGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("PreisListe", "Preise", mGrid);
		}

		private void PreislisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("PreisListe");

			if (mGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();
				NcDatensatz mDatensatz;

				// The Count check adds nothing to the result: an empty Preise collection would
				// give the same empty record list through the loop.
				if (pToArtikel != null && pToArtikel.Preise != null && pToArtikel.Preise.Count > 0)
				{
					foreach (NiToArtikelPreis mArtikelPreisTO in pToArtikel.Preise)
					{
						mDatensatz = new NcDatensatz(mArtikelPreisTO);
						mDatensatz.TOListe.Add(mArtikelPreisTO);
						// The price group goes into the record as a second TO so that the
						// PreisGruppe columns have a source object. A price without a group shows
						// only its own fields.
						if (mArtikelPreisTO.PreisGruppe != null)
						{
							mDatensatz.TOListe.Add(mArtikelPreisTO.PreisGruppe);
						}
						mDatensaetze.Add(mDatensatz);
					}
				}

				mGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Document grid. The Dokument and Name fields are registered but not shown initially.
		/// </summary>
		private void DokumentenlisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = new NcExtendedDataGridView();
			mGrid.DatensatzAuswahl = false;
			mGrid.DatensatzAuswahlStandardwert = true;
			mGrid.Nummerierung = true;
			mGrid.Vorgang = base.Model.Vorgang;
			mGrid.VorgangInstanz = "Dokumente";
			mGrid.Dock = DockStyle.Fill;

			NcTkDokument mTkDokument = new NcTkDokument();
			mTkDokument.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkDokument.Dokument = NeToMemberStatus.Gesetzt;
			mTkDokument.Name = NeToMemberStatus.Gesetzt;
			mTkDokument.Pfad = NeToMemberStatus.Gesetzt;
			mTkDokument.Zugriffsart = NeToMemberStatus.Gesetzt;

			mGrid.FelderTKHinzufuegen(mTkDokument, new NcToDokument());

			List<string> mConfig = new List<string>();
			mConfig.Add("Dokument->Bezeichnung");
			mConfig.Add("Dokument->Zugriffsart");
			mConfig.Add("Dokument->Pfad");

			mGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("DokumentenListe", "Dokumente", mGrid);
		}

		/// <summary>
		/// Same null guards as the other list fills. A missing article or a null Dokumente
		/// collection gives an empty record list.
		/// </summary>
		private void DokumentenlisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("DokumentenListe");

			if (mGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

				if (pToArtikel != null && pToArtikel.Dokumente != null)
				{
					NcDatensatz mDatensatz;

					foreach (NiToDokument mDokumentTO in pToArtikel.Dokumente)
					{
						mDatensatz = new NcDatensatz(mDokumentTO);
						mDatensatz.TOListe.Add(mDokumentTO);
						mDatensaetze.Add(mDatensatz);
					}
				}

				mGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Supplier grid with designation, supplier article number and purchase prices gross and
		/// net shown at first. Name is registered but hidden.
		/// </summary>
		private void LieferantenlisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = new NcExtendedDataGridView();
			mGrid.DatensatzAuswahl = false;
			mGrid.DatensatzAuswahlStandardwert = true;
			mGrid.Nummerierung = true;
			mGrid.Vorgang = base.Model.Vorgang;
			mGrid.VorgangInstanz = "Lieferanten";
			mGrid.Dock = DockStyle.Fill;

			NcTkLieferant mTkLieferant = new NcTkLieferant();
			mTkLieferant.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkLieferant.ArtikelNr = NeToMemberStatus.Gesetzt;
			mTkLieferant.EKBruttoPreis = NeToMemberStatus.Gesetzt;
			mTkLieferant.EKNettoPreis = NeToMemberStatus.Gesetzt;
			mTkLieferant.Name = NeToMemberStatus.Gesetzt;

			mGrid.FelderTKHinzufuegen(mTkLieferant, new NcToLieferant());

			List<string> mConfig = new List<string>();
			mConfig.Add("Lieferant->Bezeichnung");
			mConfig.Add("Lieferant->ArtikelNr");
			mConfig.Add("Lieferant->EKBruttoPreis");
			mConfig.Add("Lieferant->EKNettoPreis");

			mGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("LieferantenListe", "Lieferanten", mGrid);
		}

		private void LieferantenlisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("LieferantenListe");

			if (mGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

				// An article without suppliers, or a null article, leaves the supplier grid with
				// an empty record list.
				if (pToArtikel != null && pToArtikel.Lieferanten != null)
				{
					NcDatensatz mDatensatz;

					foreach (NiToLieferant mLieferantTO in pToArtikel.Lieferanten)
					{
						mDatensatz = new NcDatensatz(mLieferantTO);
						mDatensatz.TOListe.Add(mLieferantTO);
						mDatensaetze.Add(mDatensatz);
					}
				}

				mGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Attribute grid. The same attribute mask is registered twice: once through the boolean
		/// overload, and once under instance type Attributgruppe. That second registration is what
		/// the 'Attributgruppe-&gt;Bezeichnung' column refers to.
		/// </summary>
		private void AttributslisteErstellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = new NcExtendedDataGridView();
			mGrid.DatensatzAuswahl = false;
			mGrid.DatensatzAuswahlStandardwert = true;
			mGrid.Nummerierung = true;
			mGrid.Vorgang = base.Model.Vorgang;
			mGrid.VorgangInstanz = "Attribute";
			mGrid.Dock = DockStyle.Fill;

			NcTkArtikelAttribut mTkArtikelAtt = new NcTkArtikelAttribut();
			mTkArtikelAtt.Bezeichnung = NeToMemberStatus.Gesetzt;
			mTkArtikelAtt.Name = NeToMemberStatus.Gesetzt;

			mGrid.FelderTKHinzufuegen(mTkArtikelAtt, new NcToArtikelAttribut(), true);
			mGrid.FelderTKHinzufuegen(mTkArtikelAtt, new NcToArtikelAttribut(), NeInstanzTypen.Attributgruppe);

			List<string> mConfig = new List<string>();
			mConfig.Add("Attributgruppe->Bezeichnung");
			mConfig.Add("ArtikelAttribut->Bezeichnung");

			mGrid.InitialeFelderkonfigurationFestlegen(mConfig);

			this.DetailAnsichtErstellen("AttributsListe", "Attribute", mGrid);
		}

		private void AttributslisteBefuellen(NiToArtikel pToArtikel)
		{
			NcExtendedDataGridView mGrid = (NcExtendedDataGridView)this.DetailAnsichtControlAbrufen("AttributsListe");

			if (mGrid != null)
			{
				List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

				if (pToArtikel != null && pToArtikel.Attribute != null)
				{
					NcDatensatz mDatensatz;

					foreach (NiToArtikelAttribut mAttributTO in pToArtikel.Attribute)
					{
						mDatensatz = new NcDatensatz(mAttributTO);
						mDatensatz.TOListe.Add(mAttributTO);
						// The parent attribute is stored in InstanzTOListe under the key
						// Attributgruppe, matching the second registration above. Attributes
						// without a parent leave that column without a source object.
						if (mAttributTO.UebergeordnetesAttribut != null)
						{
							mDatensatz.InstanzTOListe.Add(NeInstanzTypen.Attributgruppe, mAttributTO.UebergeordnetesAttribut);
						}
						mDatensaetze.Add(mDatensatz);
					}
				}

				mGrid.DatensaetzeHinzufuegen(mDatensaetze);
			}
		}

		/// <summary>
		/// Only called when the export is not automated. It collects the display names of all
		/// chosen transfer fields from the model's TkProp. Update models show them in an OK/Cancel
		/// box. Other models return true without a dialog once at least one field is chosen. If no
		/// field is chosen, a hint is shown and the method returns false.
		/// </summary>
		private bool SicherheitsabfrageBestaetigen()
		{
			bool mIstMindestensEinWertGesetzt = false;

			//Alle Werte die alle zu exportierenden Spalten definieren ermitteln
			Type mTypeExportTK = this.Model.TkProp.GetType();
			PropertyInfo[] mProperties = mTypeExportTK.GetProperties();

			StringBuilder mTransferwerte = new StringBuilder();
			mTransferwerte.Append("Es werden die folgenden Daten aktualisiert:\n\n" );

			PropertyInfo mExportManual;
			NaFeldInformation mInfo;
			foreach (PropertyInfo mExportValue in mProperties)
			{
				// A property counts only when it has the NaFeldInformation attribute, is of type
				// bool, and has a sibling property named with the suffix 'Anzeigen'. Example: a
				// bool property 'Bezeichnung' counts only if 'BezeichnungAnzeigen' also exists on
				// the same type.
				mExportManual = mTypeExportTK.GetProperty(mExportValue.Name + "Anzeigen");
				if ((mExportValue.IsDefined(typeof(NaFeldInformation), true)) && (mExportValue.PropertyType == typeof(bool))
					&& (mExportManual != null))
				{
					mInfo = (NaFeldInformation)Attribute.GetCustomAttribute(mExportValue, typeof(NaFeldInformation));

					// The cast cannot fail, because PropertyType was checked to be bool above.
					// Each true flag adds a bullet line with the attribute's AngezeigterName to
					// the message.
					if ((bool)mExportValue.GetValue(this.Model.TkProp, null) == true)
					{
						mIstMindestensEinWertGesetzt = true;

						mTransferwerte.Append("● ");
						mTransferwerte.Append(mInfo.AngezeigterName);
						mTransferwerte.Append("\n");
					}
				}
			}

			String mMessage = null;

			if (mIstMindestensEinWertGesetzt)
			{
				// Models other than NcExportUpdateFilterArtikelModel skip the confirmation dialog
				// once a field is chosen.
				if ((this.Model is NcExportUpdateFilterArtikelModel) == false)
					return true;

				mMessage = mTransferwerte.ToString();

				DialogResult mAntwort;

				mAntwort = MessageBox.Show(mMessage, "Bitte bestätigen Sie...", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

				// Only OK allows the transfer. Cancel, or closing the box, returns false, and the
				// caller then raises no event.
				return mAntwort == DialogResult.OK;
			}
			else
			{
				// No chosen field: the user is told to pick data in the selection box, and the
				// transfer is refused whatever button closes the message.
				mMessage = "Bitte wählen Sie in der untenliegenden Auswahlbox entsprechende Daten zur Übertragung aus.";

				DialogResult mAntwort;
				mAntwort = MessageBox.Show(mMessage, "Es wurden keine Daten ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
		}
		#endregion "private-Methoden"

		#region "Komponenten Designer generierter Code"
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Standard designer dispose pattern: the component container is disposed only on an
			// explicit Dispose, not during finalization, and the base class always disposes its
			// own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcExportBaseFilterArtikelView));
			this.btnArtikelUebertragen = new System.Windows.Forms.Button();
			this.btnArtikelAbfragen = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).BeginInit();
			this.scDataGridSplitter.Panel2.SuspendLayout();
			this.scDataGridSplitter.SuspendLayout();
			this.pnlTransferDatenAuswahl.SuspendLayout();
			this.pnlButtonleite.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFilter
			// 
			resources.ApplyResources(this.pnlFilter, "pnlFilter");
			// 
			// scDataGridSplitter
			// 
			this.scDataGridSplitter.Panel2Collapsed = true;
			resources.ApplyResources(this.scDataGridSplitter, "scDataGridSplitter");
			// 
			// pnlTransferDatenAuswahl
			// 
			resources.ApplyResources(this.pnlTransferDatenAuswahl, "pnlTransferDatenAuswahl");
			// 
			// pnlButtonleite
			// 
			this.pnlButtonleite.Controls.Add(this.btnArtikelUebertragen);
			this.pnlButtonleite.Controls.Add(this.btnArtikelAbfragen);
			resources.ApplyResources(this.pnlButtonleite, "pnlButtonleite");
			// 
			// pnlTransferDatenAuswahlIconbar
			// 
			resources.ApplyResources(this.pnlTransferDatenAuswahlIconbar, "pnlTransferDatenAuswahlIconbar");
			// 
			// pnlFilterIconbar
			// 
			resources.ApplyResources(this.pnlFilterIconbar, "pnlFilterIconbar");
			// 
			// btnArtikelUebertragen
			// 
			TKSelektor.LineColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.btnArtikelUebertragen, "btnArtikelUebertragen");
			this.btnArtikelUebertragen.Name = "btnArtikelUebertragen";
			this.btnArtikelUebertragen.UseVisualStyleBackColor = true;
			this.btnArtikelUebertragen.Click += new System.EventHandler(this.buttonArtikelUebertragen_Click);
			// 
			// btnArtikelAbfragen
			// 
			resources.ApplyResources(this.btnArtikelAbfragen, "btnArtikelAbfragen");
			this.btnArtikelAbfragen.Name = "btnArtikelAbfragen";
			this.btnArtikelAbfragen.UseVisualStyleBackColor = true;
			this.btnArtikelAbfragen.Click += new System.EventHandler(this.buttonArtikelAbfragen_Click);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.HelpID = "t_1722";
			this.Name = "NcExportBaseFilterArtikelView";
			this.SubDatenGridAktiv = false;
			this.scDataGridSplitter.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scDataGridSplitter)).EndInit();
			this.scDataGridSplitter.ResumeLayout(false);
			this.pnlTransferDatenAuswahl.ResumeLayout(false);
			this.pnlButtonleite.ResumeLayout(false);
			this.ResumeLayout(false);
		}
				#endregion

		/// <summary>
		/// Created in InitializeComponent and placed on pnlButtonleite. Its Click event starts
		/// buttonArtikelUebertragen_Click.
		/// </summary>
		private System.Windows.Forms.Button btnArtikelUebertragen;
		/// <summary>
		/// Created in InitializeComponent and placed on pnlButtonleite. Its Click event starts
		/// buttonArtikelAbfragen_Click.
		/// </summary>
		private System.Windows.Forms.Button btnArtikelAbfragen;

		#endregion

	}
}

/*
 * Tests four settings pages of the filters. Each test writes values through the page's controls or
 * settings object, saves them, and then reads them back through a newly constructed object for the
 * same process. The pages covered are the field selection tree for article transfer, the
 * free-field labels, the template management, and the completeness check of the email page.
 * Private handlers and controls are reached through Feld and Aufrufen from TransferHistorieTests,
 * and every test creates its own process with VorgangAnlegen.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Filter.Vorlagen;
using GalmeVio.Framework.Filter.Freifelder;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;
using Hauptprogramm::GalmeVio.Filter.Artikel;
using Hauptprogramm::GalmeVio.Filter.Vorlagen;
using Hauptprogramm::GalmeVio.Framework.Filter.Freifelder;
using Hauptprogramm::GalmeVio.Framework.Filter.TKProp;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.Konfiguratoren.EmailKonfigurator;
using Hauptprogramm::GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator;
using Xunit;
using static GalmeVio.Tests.Filter.TransferHistorieTests;

namespace GalmeVio.Tests.Filter
{
    [Collection("AppSettings")]
    public class EinstellungsseitenTests
    {
        /// <summary>Vorlagen-Einstellungen, wie ein Filter-Modul sie mitbringt.</summary>
        private class PropVorlagen : NcEinstellungen, NiPropVorlagen
        {
            /// <summary>
            /// Hands the process to NcEinstellungen so that the two properties below are loaded and
            /// stored for it.
            /// </summary>
            public PropVorlagen(NiVorgang pVorgang) : base(pVorgang) { }

            /// <summary>
            /// The getter reads the stored value through EigenschaftLaden with 0 as the default.
            /// The setter reports the change through EigenschaftGeandert, and both identify the
            /// property by the lambda expression.
            /// </summary>
            [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
            public long MaximaleVorlagenID { get { return this.EigenschaftLaden(0L, () => MaximaleVorlagenID); } set { this.EigenschaftGeandert(() => MaximaleVorlagenID, value); } }

            /// <summary>
            /// Each load without a stored value returns a new empty dictionary, so a page with no
            /// templates starts with an empty list.
            /// </summary>
            [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
            public Dictionary<string, string> Vorlagen { get { return this.EigenschaftLaden(new Dictionary<string, string>(), () => Vorlagen); } set { this.EigenschaftGeandert(() => Vorlagen, value); } }
        }

        [Fact]
        public void FeldauswahlZeigtGespeicherteWahlUndMarkiertDieFelderZumTransfer()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcTkPropArtikel lProp = new NcTkPropArtikel(lVorgang);
            NcTKSelektor lSelektor = new NcTKSelektor();
            // TKPropLaden builds the tree nodes from the article properties; nodes are keyed by
            // member name, such as "Bezeichnung" and "Menge".
            lSelektor.TKPropLaden(lProp);
            lSelektor.Nodes["Bezeichnung"].Checked = false;
            // Unchecking the node alone does not update the properties. The AfterCheck handler is
            // called with TreeViewAction.ByMouse to apply the change, as a real click would.
            Aufrufen(lSelektor, "TKSelektorAfterCheckEventHandler", lSelektor, new TreeViewEventArgs(lSelektor.Nodes["Bezeichnung"], TreeViewAction.ByMouse));
            lProp.EinstellungenSpeichern();

            // A second property object on the same process only sees the choice after
            // EinstellungenLaden reads what was saved.
            NcTkPropArtikel lGeladen = new NcTkPropArtikel(lVorgang);
            lGeladen.EinstellungenLaden();
            lSelektor.TKPropLaden(lGeladen);
            Assert.False(lSelektor.Nodes["Bezeichnung"].Checked);
            // Menge was never touched, so it is still checked after reloading.
            Assert.True(lSelektor.Nodes["Menge"].Checked);

            NcToArtikel lArtikel = new NcToArtikel();
            lArtikel.Tk.Bezeichnung = NeToMemberStatus.Gesetzt;
            lArtikel.Tk.Menge = NeToMemberStatus.Gesetzt;
            // TOsKonfigurieren turns a Gesetzt member into Transferieren only when its node is
            // checked. Bezeichnung is unchecked and stays Gesetzt, while Menge changes.
            lGeladen.TOsKonfigurieren(new List<NiToArtikel> { lArtikel });
            Assert.Equal(NeToMemberStatus.Gesetzt, lArtikel.Tk.Bezeichnung);
            Assert.Equal(NeToMemberStatus.Transferieren, lArtikel.Tk.Menge);
        }

        [Fact]
        public void FreifeldBezeichnungenWerdenGespeichertUndBeimOeffnenGezeigt()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            // The view gets two free fields, Datum and Text; FreifelderLaden fills the grid with
            // one assignment per field.
            NcFreifeldView lAnsicht = new NcFreifeldView(new List<NiFreifeldInfo> { new NcFreifeldInfo(NeFreifeldTyp.Datum, lVorgang), new NcFreifeldInfo(NeFreifeldTyp.Text, lVorgang) });
            Aufrufen(lAnsicht, "FreifelderLaden");
            NcZuweisungsGrid lGrid = Feld<NcZuweisungsGrid>(lAnsicht, "zgFreifelder");
            // The assignment is found by its Name, which equals the field type name "Datum"; only
            // its label is changed.
            lGrid.GetZuweisungen<NcFreifelderZuweisung>().Single(z => z.Name == "Datum").Bezeichnung.Value = "Lieferdatum";
            Aufrufen(lAnsicht, "btnSpeichern_Click");

            Assert.Equal("Lieferdatum", new NcFreifeldInfo(NeFreifeldTyp.Datum, lVorgang).Bezeichnung);
            // The Text field keeps its type name as its label, since nothing was entered for it.
            Assert.Equal("Text", new NcFreifeldInfo(NeFreifeldTyp.Text, lVorgang).Bezeichnung);
            lAnsicht = new NcFreifeldView(new List<NiFreifeldInfo> { new NcFreifeldInfo(NeFreifeldTyp.Datum, lVorgang) });
            Aufrufen(lAnsicht, "FreifelderLaden");
            // A new view opened on the Datum field alone must show the saved label in its grid.
            Assert.Equal("Lieferdatum", Feld<NcZuweisungsGrid>(lAnsicht, "zgFreifelder").GetZuweisungen<NcFreifelderZuweisung>().Single().Bezeichnung.Value);
        }

        [Fact]
        public void VorlagenWerdenAngelegtUmbenanntGespeichertUndGeladen()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcIEVorlagenVerwaltung lSeite = new NcIEVorlagenVerwaltung(lVorgang, new PropVorlagen(lVorgang));
            // Loading comes first so the page starts from the stored templates and the stored
            // highest ID.
            lSeite.EinstellungenLaden();
            TextBox lName = Feld<TextBox>(lSeite, "txtName");
            lName.Text = "Sommer";
            Aufrufen(lSeite, "btnVorlageHinzufuegen_Click");
            lName.Text = "Winter";
            // Each click adds a template under the current name: "Sommer" gets ID 1, and "Winter"
            // gets ID 2.
            Aufrufen(lSeite, "btnVorlageHinzufuegen_Click");
            ListBox lListe = Feld<ListBox>(lSeite, "lbxVorlagen");
            lListe.SelectedItem = lListe.Items.OfType<NcVorlage>().Single(v => v.VorlagenBezeichnung == "Sommer");
            lName.Text = "Herbst";
            // Renaming acts on the selected entry and keeps its ID, so Sommer becomes Herbst under
            // ID 1.
            Aufrufen(lSeite, "btnUmbenennen_Click");
            lSeite.EinstellungenSpeichern();

            NcIEVorlagenVerwaltung lGeladen = new NcIEVorlagenVerwaltung(lVorgang, new PropVorlagen(lVorgang));
            lGeladen.EinstellungenLaden();
            // Entries are compared as "ID:Name" strings, sorted, so list order does not matter.
            // The expected values prove that the IDs and the renamed label survive saving and
            // loading.
            Assert.Equal(new[] { "1:Herbst", "2:Winter" }, Feld<ListBox>(lGeladen, "lbxVorlagen").Items.OfType<NcVorlage>().Select(v => v.VorlagenID + ":" + v.VorlagenBezeichnung).OrderBy(s => s));
        }

        [Fact]
        public void EmailSeiteIstErstMitAbsenderkontoVollstaendig()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcEmailKonfigurator lOhneKonto = new NcEmailKonfigurator(lVorgang);
            lOhneKonto.EinstellungenLaden();
            lOhneKonto.StatusErmitteln();
            // Without a sender account, the email page counts only as partly complete.
            Assert.Equal(NeEinstellungenStatus.TeilweiseVollstaendig, lOhneKonto.Status);

            // A random address keeps this account distinct from any other already in the global
            // account list.
            string lAdresse = Guid.NewGuid().ToString("N") + "@example.org";
            NcEnvironment.EmailKonten.EmailKonten.Add(new NcEmailKonto { FromName = lAdresse });
            // The object is built only for its setter. The test relies on the assignment to store
            // the sender account, because the next page reads it with EinstellungenLaden.
            new NcPropEmailKonfigurator(lVorgang) { AbsenderKonto = lAdresse };
            NcEmailKonfigurator lMitKonto = new NcEmailKonfigurator(lVorgang);
            lMitKonto.EinstellungenLaden();
            lMitKonto.StatusErmitteln();
            // Once the stored sender account matches an existing account, the page is complete.
            Assert.Equal(NeEinstellungenStatus.Vollstaendig, lMitKonto.Status);
        }
    }
}

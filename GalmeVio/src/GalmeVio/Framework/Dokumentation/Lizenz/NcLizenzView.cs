/*
 * Modal dialog that renders an NcLizenzModel into a two-column list of label and value rows. The
 * rows are the licence type, the key and an optional expiry, then one row per monthly order count,
 * then one row per article-transfer entry. The new ShowDialog rebuilds the rows from the model
 * before each display, so the model must be filled by LizenzInfoAbrufen beforehand. The link label
 * opens a fixed web address, and the close button ends the dialog.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Diagnose.Logging;

namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    public partial class NcLizenzView : GalmeVio.Framework.GUI.Steuerelemente.NcForm
    {
        /// <summary>
        /// Set only by the constructor that takes a model; DatenAnzeigen reads it on every display.
        /// </summary>
        private NcLizenzModel mModel;

        /// <summary>
        /// Builds the controls without assigning a model.
        /// </summary>
        public NcLizenzView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps a reference to the given model, so later changes to it show up at the next
        /// display.
        /// </summary>
        public NcLizenzView(NcLizenzModel pModel)
        {
            InitializeComponent();
            this.mModel = pModel;
        }

        private void llLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address hands it to the shell, which opens the default
            // browser.
            Process.Start("http://www.vendor-homepage.example");
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, Close ends the modal loop and returns control to
            // the caller.
            this.Close();
        }

        /// <summary>
        /// Zeigt die Information an.
        /// Vor dem Aufruf muss eine Befüllung der Eigenschaften
        /// dieses SharedComponent mittels der <see cref="NcLizenzModel.LizenzInfoAbrufen"/> Methode
        /// des Model-Objekts erfolgt sein.
        /// </summary>
        public void DatenAnzeigen()
        {

            // ListView aufbauen
            lvLizenzdaten.Columns.Clear();
            // Both column headers are empty; the designer hides the header row anyway, so the list
            // reads as plain label/value pairs.
            lvLizenzdaten.Columns.Add("Key", String.Empty);
            lvLizenzdaten.Columns.Add("Value", String.Empty);
            // Sub-item columns are only visible in Details view.
            lvLizenzdaten.View = View.Details;

            // Lizenzschlüssel und Lizenztyp anzeigen
            lvLizenzdaten.Items.Clear();
            // Without customer data, exactly one explanatory row is shown, and the model's scalar
            // properties are not read.
            if (!mModel.LizenzdatenVorhanden)
            {
                lvLizenzdaten.Items.Add(new ListViewItem(new string[] { "Lizenz", "Der Lizenzserver hat keine Lizenzdaten geliefert." }));
                // Column widths follow the longest cell text, here the single message row.
                lvLizenzdaten.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                return;
            }
            String tmpLizenztyp = String.Empty;
            // A rental licence is named by its order quota: 50, 300, 600 and 0 (flat) have names;
            // any other quota, and any other licence type, leave the text empty.
            switch (mModel.Lizenztyp)
            {
                case NeLizenzTyp.Kauflizenz:
                    tmpLizenztyp = "Kauflizenz";
                    break;
                case NeLizenzTyp.Mietlizenz:
                    if (mModel.KontingentBestelltransfers == 50)
                    {
                        tmpLizenztyp = "RenviTia Pro Free";
                    }
                    else if (mModel.KontingentBestelltransfers == 300)
                    {
                        tmpLizenztyp = "RenviTia Pro 300";
                    }
                    else if (mModel.KontingentBestelltransfers == 600)
                    {
                        tmpLizenztyp = "RenviTia Pro 600";
                    }
                    else if (mModel.KontingentBestelltransfers == 0)
                    {
                        tmpLizenztyp = "RenviTia Pro Flat";
                    }
                    break;
                case NeLizenzTyp.Testlizenz:
                    tmpLizenztyp = "Testlizenz";
                    break;
                default:
                    break;
            }

            lvLizenzdaten.Items.Add(new ListViewItem(new string[] { "Lizenz", tmpLizenztyp }));
            lvLizenzdaten.Items.Add(new ListViewItem(new string[] { "Lizenzschlüssel", mModel.Lizenzschluessel }));
            // Expiry is hidden when the model reports DateTime.MaxValue and for purchase licences;
            // e.g. a rental licence with quota 300 shows none, and a test licence shows its test
            // period.
            if (mModel.LizenzGueltigBis != DateTime.MaxValue
                && mModel.Lizenztyp != NeLizenzTyp.Kauflizenz)
            {
                lvLizenzdaten.Items.Add(new ListViewItem(new string[] { "Gültig bis", mModel.LizenzGueltigBis.ToShortDateString() }));
            }

            // Transferinfos anzeigen
            foreach (NcBestelltransfer tmpTransInfo in mModel.Bestelltransfers)
            {
                // The label carries the two-digit month and the four-digit year, e.g. month 3
                // gives "03/" followed by the year.
                String tmpDatum = String.Format("Bestelltransfers {0}/{1}", tmpTransInfo.Datum.ToString("MM"), tmpTransInfo.Datum.Year);
                String tmpLizenzAnzeige = String.Empty;
                // Only the current month gets "count / quota"; a quota of 0 (flat) or -1 shows the
                // bare count. Comparing months alone suffices because the model goes back at most
                // three months, so only the first row can match.
                if (tmpTransInfo.Datum.Month == DateTime.Now.Month && mModel.KontingentBestelltransfers != -1 && mModel.KontingentBestelltransfers != 0)
                {
                    // E.g. 12 transfers against a quota of 300 gives "12 / 300".
                    String tmpAnzeigeTransLetzterMonat = String.Format("{0} / {1}", tmpTransInfo.TransferierteBestellungen.ToString(), mModel.KontingentBestelltransfers);
                    tmpLizenzAnzeige = tmpAnzeigeTransLetzterMonat;
                }
                else
                {
                    tmpLizenzAnzeige = tmpTransInfo.TransferierteBestellungen.ToString();
                }

                lvLizenzdaten.Items.Add(new ListViewItem(new string[] { tmpDatum, 
                    tmpLizenzAnzeige}));
            }

            // Artikeltransfers sind nur bei der renviTiaPro Free relevant
            foreach (NcArtikeltransfer tmpTransInfo in mModel.Artikeltransfers)
            {
                // The label names the process kind and the export and import interface display
                // names, joined by an arrow.
                String tmpdDatum = String.Format("{0} {1}=>{2}", tmpTransInfo.Vorgang.VorgangsArt, tmpTransInfo.Vorgang.ExportInterface.InterfaceBezeichnung, tmpTransInfo.Vorgang.ImportInterface.InterfaceBezeichnung);
                // Every article row shows its count against the same overall article quota.
                String tmpLizenzAnzeige = String.Format("{0} / {1}", tmpTransInfo.Artikeltransfers.ToString(), mModel.KontingentArtikeltransfers);
                lvLizenzdaten.Items.Add(new ListViewItem(new string[] { tmpdDatum, tmpLizenzAnzeige }));
            }

            // Listview-Inhalt zur besseren Anzeige formatieren
            lvLizenzdaten.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Hides the base method with new rather than overriding it, so the refresh runs only when
        /// called through an NcLizenzView reference; a call through a Form reference skips
        /// DatenAnzeigen.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Rows are rebuilt before the modal loop starts, so each display shows the model's
            // state at that moment.
            this.DatenAnzeigen();
            return base.ShowDialog(owner);
        }
    }
}

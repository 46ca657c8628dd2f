/*
 * Lets the user choose which fields a list shows and in what order. Available fields sit in a
 * sorted list box on the left, and configured fields sit on the right in display order. The
 * constructor sorts the incoming fields by display text and calls ListenLaden. ListenLaden reads
 * the saved field names for the process and instance from NcPropExtendedDataGridView, and falls
 * back to an initial configuration when none are saved. The buttons shift items between and within
 * the boxes. Speichern writes the right-hand order back through ListenSpeichern before closing,
 * and Abbrechen closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Common.TOs;
using System.Linq.Expressions;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;
using log4net;

namespace GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView
{
    public partial class NcExtendedDataGridViewConfig : NcForm
    {
        /// <summary>
        /// All selectable fields, sorted by their ToString text; ListenLaden resolves saved names
        /// against these instances.
        /// </summary>
        private List<NcFeld> mFelder;
        /// <summary>
        /// Used as the configured list only when nothing is saved; the field holds the caller's
        /// list itself, not a copy.
        /// </summary>
        private List<NcFeld> mInitialeFelderKonfiguration;
        private NiVorgang mVorgang;
        
        public NcExtendedDataGridViewConfig(List<NcFeld> pFelder, List<NcFeld> pInitialeFelderKonfiguration, NiVorgang pVorgang, String pVorgangInstanz)
        {
            InitializeComponent();
            
            btnFeldHinzufuegen.Image = GalmeVio.Framework.Properties.Resources.Gr_rechts_16x16;
            btnFeldLoeschen.Image = GalmeVio.Framework.Properties.Resources.Gr_links_16x16;
            btnFeldNachOben.Image = GalmeVio.Framework.Properties.Resources.Gr_hoch_16x16;
            btnFeldNachUnten.Image = GalmeVio.Framework.Properties.Resources.Gr_runter_16x16;

            // Sorting by ToString fixes the load order of the left box; that box is also Sorted,
            // so fields added back later take their sorted place.
            mFelder = pFelder.OrderBy(v => v.ToString()).ToList();
            mInitialeFelderKonfiguration = pInitialeFelderKonfiguration;
            mVorgang = pVorgang;
            // mVorgangInstanz must be set before ListenLaden runs, because ListenLaden builds the
            // settings object from it; this overwrites the field's initial empty value.
            mVorgangInstanz = pVorgangInstanz;
            ListenLaden();
        }

        #region Methoden       

        public void ListenLaden()
        {
            NcPropExtendedDataGridView lPropExtendedDataGridView = new NcPropExtendedDataGridView(mVorgang, mVorgangInstanz);
            // PropertyCacheLeeren is called on the new settings object before Felder is read, just
            // as ListenSpeichern calls it before writing.
            lPropExtendedDataGridView.PropertyCacheLeeren(); 
            List<string> lFelder = lPropExtendedDataGridView.Felder;
            
            List<NcFeld> lFelderKonfiguration = new List<NcFeld>();

            if (lFelder.Count > 0)
            {
                // Saved names are matched on KompletterFeldname and keep their saved order; a name
                // with no matching field is dropped.
                foreach (String lFeldName in lFelder)
                {
                    var lTmpFeldName = lFeldName;
                    NcFeld lFeld = mFelder.Where(f => f.KompletterFeldname == lTmpFeldName).FirstOrDefault();
                    if (lFeld != null)
                    {
                        lFelderKonfiguration.Add(lFeld);
                    }
                }
            }
            else
            {
                // With no saved names, the initial configuration list itself becomes the
                // right-hand content.
                lFelderKonfiguration = mInitialeFelderKonfiguration;
            }

            // NcFeld does not override Equals, so Contains compares by reference; a field is left
            // off the available list only when that same instance is configured.
            foreach (NcFeld lFeld in mFelder)
            {
                if (!lFelderKonfiguration.Contains(lFeld))
                {
                    lbxVerfuegbareFelder.Items.Add(lFeld);
                }                
            }

            lbxKonfigurierteFelder.Items.AddRange(lFelderKonfiguration.ToArray());
        }

        /// <summary>
        /// Stores the right-hand list as KompletterFeldname strings in display order, keeping only
        /// the first occurrence of each name; e.g. items A, B, A are saved as A, B.
        /// </summary>
        public void ListenSpeichern()
        {
            NcPropExtendedDataGridView lPropExtendedDataGridView = new NcPropExtendedDataGridView(mVorgang, mVorgangInstanz); 
            List<String> lFelder = new List<string>();

            foreach (NcFeld lFeld in lbxKonfigurierteFelder.Items)
            {
                if (!lFelder.Contains(lFeld.KompletterFeldname))
                {
                    lFelder.Add(lFeld.KompletterFeldname);
                }
            }

            lPropExtendedDataGridView.PropertyCacheLeeren();
            lPropExtendedDataGridView.Felder = lFelder;
        }

        /// <summary>
        /// Moves the selected configured field by direction places, -1 up and 1 down. It does
        /// nothing without a selection or when the target falls outside the list; e.g. index 0 with
        /// -1 gives -1 and returns.
        /// </summary>
        public void MoveItem(int direction)
        {
            if (lbxKonfigurierteFelder.SelectedItem == null || lbxKonfigurierteFelder.SelectedIndex < 0)
                return; 

            int lNewIndex = lbxKonfigurierteFelder.SelectedIndex + direction;

            if (lNewIndex < 0 || lNewIndex >= lbxKonfigurierteFelder.Items.Count)
                return; //Index out of range - nothing to do

            object lSelected = lbxKonfigurierteFelder.SelectedItem;

            // The item is removed, reinserted and then reselected, so repeated clicks keep moving
            // the same field.
            lbxKonfigurierteFelder.Items.Remove(lSelected);
            lbxKonfigurierteFelder.Items.Insert(lNewIndex, lSelected);
            lbxKonfigurierteFelder.SetSelected(lNewIndex, true);
        }

        #endregion

        #region Events

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            ListenSpeichern();
            this.Close();
        }

        private void NcDataGridViewConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Moves the selected available field to the end of the configured list and selects it
        /// there. The left box keeps the same index, which now holds the next item. Removing the
        /// last item wraps the selection to 0, and an emptied box keeps no selection. Example: with
        /// 3 items, removing index 2 gives 2 &gt;= 2, so index 0 is selected.
        /// </summary>
        private void btnFeldHinzufuegen_Click(object sender, EventArgs e)
        {
            if (lbxVerfuegbareFelder.SelectedIndex < 0)
            {
                return;
            }
            
            object lItem = lbxVerfuegbareFelder.Items[lbxVerfuegbareFelder.SelectedIndex];

            int lTempLbxIndex = lbxVerfuegbareFelder.SelectedIndex;
            lbxVerfuegbareFelder.Items.RemoveAt(lbxVerfuegbareFelder.SelectedIndex);

            if (lTempLbxIndex >= lbxVerfuegbareFelder.Items.Count)
            {
                if (lbxVerfuegbareFelder.Items.Count > 0)
                {
                    lbxVerfuegbareFelder.SelectedIndex = 0;
                }
            }
            else
            {
                lbxVerfuegbareFelder.SelectedIndex = lTempLbxIndex;
            }

            lbxKonfigurierteFelder.Items.Add(lItem);
            lbxKonfigurierteFelder.SelectedItem = lItem;
        }

        /// <summary>
        /// Mirror of btnFeldHinzufuegen_Click from right to left, with the same selection rule; the
        /// left box is Sorted, so the returned field lands at its sorted place, not at the end.
        /// </summary>
        private void btnFeldLoeschen_Click(object sender, EventArgs e)
        {
            if (lbxKonfigurierteFelder.SelectedIndex < 0)
            {
                return;
            }           

            object lItem = lbxKonfigurierteFelder.Items[lbxKonfigurierteFelder.SelectedIndex];

            int lTempLbxIndex = lbxKonfigurierteFelder.SelectedIndex;
            lbxKonfigurierteFelder.Items.RemoveAt(lbxKonfigurierteFelder.SelectedIndex);

            if (lTempLbxIndex >= lbxKonfigurierteFelder.Items.Count)
            {
                if (lbxKonfigurierteFelder.Items.Count > 0)
                {
                    lbxKonfigurierteFelder.SelectedIndex = 0;
                }
            }
            else
            {
                lbxKonfigurierteFelder.SelectedIndex = lTempLbxIndex;
            }

            lbxVerfuegbareFelder.Items.Add(lItem);
            lbxVerfuegbareFelder.SelectedItem = lItem;
        }

        private void btnFeldNachOben_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void btnFeldNachUnten_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        #endregion Events

        /// <summary>
        /// Process instance passed to every NcPropExtendedDataGridView this form creates.
        /// </summary>
        private string mVorgangInstanz = String.Empty;
    }

    /// <summary>
    /// One selectable list field: KompletterFeldname is the key saved in the settings, and ToString
    /// is the text the list boxes show.
    /// </summary>
    public class NcFeld
    {
        public String Feldname { get; set; }
        public String Feldbezeichnung { get; set; }
        public String TkName { get; set; }
        public bool TkNameAnzeigen { get; set; }
        public NeInstanzTypen? Instanz { get; set; }

        /// <summary>
        /// Prefixes Feldname with the Instanz value when one is set, otherwise with TkName; e.g.
        /// TkName "T" and Feldname "F" give "T-&gt;F".
        /// </summary>
        public String KompletterFeldname
        {
            get
            {
                if (Instanz != null)
                {
                    return String.Format("{0}->{1}", Instanz.Value.ToString(), Feldname);
                }
                else
                {
                    return String.Format("{0}->{1}", TkName, Feldname);
                }
            }
        }

        /// <summary>
        /// Shows Feldbezeichnung when it is non-empty, otherwise Feldname. It adds the same prefix
        /// as KompletterFeldname only when TkNameAnzeigen is true; e.g. Feldbezeichnung "X" with
        /// TkNameAnzeigen false shows just "X".
        /// </summary>
        public override string ToString()
        {
            string lFeldname = Feldname;
            if (!string.IsNullOrEmpty(Feldbezeichnung))
            {
                lFeldname = Feldbezeichnung;
            }
            if (TkNameAnzeigen)
            {
                if (Instanz != null)
                {
                    return String.Format("{0}->{1}", Instanz.Value.ToString(), lFeldname);
                }
                else
                {
                    return String.Format("{0}->{1}", TkName, lFeldname);
                }
            }
            else
            {
                return lFeldname;
            }
        }
    }

    /// <summary>
    /// Settings object for the field list, built per process and instance. Felder is read through
    /// EigenschaftLaden, which is given a new empty list and the property expression, and written
    /// through EigenschaftGeandert.
    /// </summary>
    internal class NcPropExtendedDataGridView : NcEinstellungen
    {
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public List<String> Felder
        {
            get { return this.EigenschaftLaden(new List<String>(), () => Felder); }
            set { this.EigenschaftGeandert(() => Felder, value); }
        }

        #region Konstruktor

        public NcPropExtendedDataGridView(NiVorgang pVorgang, String pVorgangInstanz) : base(pVorgang, pVorgangInstanz) { }

        #endregion
    }

    /// <summary>
    /// Groups a main transfer object with a list of further objects and one object per instance
    /// type.
    /// </summary>
    public class NcDatensatz
    {
        public NcDatensatz(NiTo pHauptTo)
        {
            HauptTo = pHauptTo;
            TOListe = new List<NiTo>();
            InstanzTOListe = new Dictionary<NeInstanzTypen, NiTo>();
        }

        public NiTo HauptTo { get; set; }
        public List<NiTo> TOListe { get; set; }
        public Dictionary<NeInstanzTypen, NiTo> InstanzTOListe { get; set; }

        /// <summary>
        /// Returns -1 when no main object is set, otherwise that object's ID.
        /// </summary>
        public Int64 ID
        {
            get {
                if (HauptTo == null)
                {
                    return -1;
                }
                return HauptTo.ID;
            }
        }
    }
}

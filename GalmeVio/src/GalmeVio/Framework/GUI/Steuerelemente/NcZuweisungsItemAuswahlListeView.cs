using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Common;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public partial class NcZuweisungsItemAuswahlListeView : NcForm
    {
        #region Felder

        /// <summary>
        /// Copy of all entries that the search filters against. Filtering never changes it, so
        /// clearing the search box always restores the full set.
        /// </summary>
        private List<Object> mAuswahlItems = new List<Object>();

        #endregion;

        #region Konstruktoren

        /// <summary>
        /// ListView mit selektierbaren Zuweisungstabellen Items.
        /// </summary>
        /// <param name="pAuswahlItems">Items für die ListBox.</param>
        /// <param name="pSelektiertesObjekt">Item, das listbox gesetzt werden soll, wenn Items im Auswahl ist.</param>
        public NcZuweisungsItemAuswahlListeView(List<Object> pAuswahlItems, Object pSelektiertesObjekt)
            : base()
        {
            // Without any items nothing is selected. A preselected object that is null or not in
            // the list falls back to the first entry.
            InitializeComponent();

            //Gebe die Auswahlfelder zur Suchfunktion.
            mAuswahlItems.AddRange(pAuswahlItems);

            //Items in Listbox
            lbxItems.DataSource = pAuswahlItems;

            //wenn ItemSource items besitzt
            if (lbxItems.Items.Count > 0)
            {
                //und das bekannte Item in der Listbox drinn ist:
                if (pSelektiertesObjekt != null && lbxItems.Items.Contains(pSelektiertesObjekt))
                {
                    //Selektiere den bekannten Wert
                    lbxItems.SelectedItem = pSelektiertesObjekt;
                }
                else
                {
                    //sonst nimm an dier erste stelle im DropDown.
                    lbxItems.SelectedIndex = 0;
                }
            }

            //Form Eigenschaften
            StartPosition = FormStartPosition.CenterParent;

            //DialogResult ist Cancel. 
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

        }

        #endregion;

        #region Events

        /// <summary>
        /// The form is only hidden, not disposed, so the caller can still read GetAuswahl after the
        /// dialog returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //DialogResult ist OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;

            //Verstecke das Form.
            Hide();

            NcEnvironment.Design.ToFront();
        }

        /// <summary>
        /// The cancel button reports Abort. The Cancel set in the constructor remains only when the
        /// dialog is closed some other way.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            //DialogResult ist Abort.
            DialogResult = System.Windows.Forms.DialogResult.Abort;

            //Verstecke das Form.
            Hide();

            NcEnvironment.Design.ToFront();
        }

        private void lbItems_DoubleClick(object sender, EventArgs e)
        {
            //Doppelklick im Listbox
            if (lbxItems.SelectedItem != null)
            {
                // Only confirms when an item is selected. The null sender and arguments are never
                // read by btnOk_Click.
                btnOk_Click(null, null);
            }
        }

        /// <summary>
        /// Filtern der Items im Listbox.
        /// </summary>
        private void txtSuche_TextChanged(object sender, EventArgs e)
        {
            //wenn Suchfelder erstellt wurden:
            if (mAuswahlItems != null && mAuswahlItems.Count > 0)
            {
                //leeres Feld, gebe alle Items.
                if (string.IsNullOrEmpty(txtSuche.Text))
                {
                    // Binds the stored copy, not the caller's original list. An empty starting
                    // list skips filtering entirely.
                    lbxItems.DataSource = mAuswahlItems;
                }
                else
                {
                    //Text-Filter: gebe neue Listbox mit zutreffenden Items
                    List<Object> neueAuswahl = new List<Object>();
                    // Case-insensitive substring match on ToString. For example, "mül" matches
                    // "Müller GmbH".
                    foreach (Object referenzItem in mAuswahlItems)
                    {
                        //beinhaltet Text, dannn neue Auswahl anhängen.
                        if (referenzItem.ToString().ToLower().Contains(txtSuche.Text.ToLower()))
                        {
                            neueAuswahl.Add(referenzItem);
                        }
                    }
                    //String items.
                    lbxItems.DataSource = neueAuswahl;
                }
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Gibt das ausgewählte Objekt zurück
        /// </summary>
        /// <returns></returns>
        public Object GetAuswahl()
        {
            // Null when the filter left the list empty or nothing was selected.
            return lbxItems.SelectedItem;
        }

        #endregion
    }
}

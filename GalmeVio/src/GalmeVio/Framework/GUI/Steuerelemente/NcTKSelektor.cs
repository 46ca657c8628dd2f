/*
 * Shows the boolean settings of any configuration object as a checkable tree and writes the user's
 * ticks back into that object. TKPropLaden must run first: it stores the object, builds one node
 * per shown flag keyed by the property name, and reports through TKPropGeandertEvent whether any
 * node exists. Each later tick by the user goes through the AfterCheck handler, which sets the
 * property named by the node and raises this class's own TextChanged.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcTKSelektor : NcTreeView
    {
        #region Variablen

        /// <summary>
        /// Object passed to TKPropLaden; it is only read and written through reflection, by
        /// property name.
        /// </summary>
        object mTKKonf;
        bool mTKPropVorhanden;

        #endregion

        #region Eigenschaftsmethoden
        #region lese

        public bool TKPropVorhanden
        {
            get { return mTKPropVorhanden; }
        }

        #endregion
        #endregion

        #region Events

        /// <summary>
        /// The argument is true when the last TKPropLaden produced at least one node.
        /// </summary>
        public delegate void NdTKPropGeandert(bool pTKPropVorhanden);
        public event NdTKPropGeandert TKPropGeandertEvent;

        /// <summary>
        /// Hides Control.TextChanged and is raised only after a user tick was written back, with
        /// null event arguments.
        /// </summary>
        public new event EventHandler TextChanged;
        

        #endregion

        #region Konstruktoren

        public NcTKSelektor()
            : base()
        {
            this.CheckBoxes = true;
            this.AfterCheck += new TreeViewEventHandler(TKSelektorAfterCheckEventHandler);
        }

        #endregion

        #region Eventhandler

        private void TKSelektorAfterCheckEventHandler(object sender, TreeViewEventArgs e)
        {
            // Setting Checked from code, as TKPropLaden does, raises AfterCheck with action
            // Unknown; returning here keeps loading from writing the values straight back.
            if (e.Action == TreeViewAction.Unknown)
                return;
            try
            {
                // The node's Name is the property name, so ticking node "Foo" sets property Foo to
                // true; a missing property, or no object loaded yet, ends in the catch and is only
                // logged.
                mTKKonf.GetType().GetProperty(e.Node.Name).SetValue(mTKKonf, e.Node.Checked, null);
                if (TextChanged != null)
                    TextChanged(this, null);
            }
            catch (Exception ex)
            {
                NcEnvironment.Log.Error(ex, false, Texte.ID_164, e.Node.Name, ex.Message);
            }
        }

        #endregion

        #region Methoden

        public void TKPropLaden(object pTKKonf)
        {
            // A null argument keeps the previous object, nodes and flag, and raises no event.
            if (pTKKonf == null)
                return;
            this.mTKKonf = pTKKonf;
            this.Nodes.Clear();
            int lngAnz = 0;

            Type type = pTKKonf.GetType();
            System.Reflection.PropertyInfo[] prop = type.GetProperties();
            TreeNode lTrnParent = null;
            System.Reflection.PropertyInfo propAnzeigeInf;
            foreach (System.Reflection.PropertyInfo aprop in prop)
            {
                propAnzeigeInf = type.GetProperty(string.Format("{0}Anzeigen", aprop.Name));

                // A property is shown only if it is bool, carries NaFeldInformation and has a
                // sibling named Name + "Anzeigen"; that sibling is unboxed as bool and must be
                // true.
                if (aprop.IsDefined(typeof(NaFeldInformation), true) && aprop.PropertyType == typeof(bool) && propAnzeigeInf != null)
                {
                    NaFeldInformation info = (NaFeldInformation)Attribute.GetCustomAttribute(aprop, typeof(NaFeldInformation));
                    if ((bool)propAnzeigeInf.GetValue(this.mTKKonf, null) == true)
                    {
                        lTrnParent = this.Nodes.Add(aprop.Name, info.AngezeigterName);
                        lTrnParent.Checked = (bool)aprop.GetValue(this.mTKKonf, null);
                        lngAnz++;
                    }
                }
            }

            if (lngAnz > 0)
                mTKPropVorhanden = true;
            else
                mTKPropVorhanden = false;

            if (TKPropGeandertEvent != null)
                TKPropGeandertEvent(mTKPropVorhanden);           
        }



        #endregion
    }
}

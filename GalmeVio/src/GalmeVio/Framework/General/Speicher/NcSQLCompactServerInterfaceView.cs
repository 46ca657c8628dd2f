using System.Windows.Forms;
using System.Data;

namespace GalmeVio.Framework.General.Speicher{
    /// <summary>
    /// Klasse für SqlInterfaceView
    /// </summary>
    class NcSQLCompactServerInterfaceView {

        #region Konstruktoren

        /// <summary>
        /// Konstruktor Klasse NcSqlInterfaceView mit Angabe des Models.
        /// </summary>
        /// <param name="pModel">Model</param>
        public NcSQLCompactServerInterfaceView(NcSQLCompactServerInterfaceModel pModel) {
            
            // Removing the handler before adding it keeps it from being attached twice to the same
            // model event.
            pModel.mNeueDatenVorhandenEvent -= new NeueDatenVorhandenDelegate(DatenAnzeigen);
            pModel.mNeueDatenVorhandenEvent += new NeueDatenVorhandenDelegate(DatenAnzeigen);
        }
        

        #endregion

        /// <summary>
        /// Paramter für: m_NeueDatenVorhandenEvent
        /// </summary>
        /// <param name="pDaten"></param>
        private void DatenAnzeigen (DataTable pDaten) {
        }
    }
}

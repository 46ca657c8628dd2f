/*
 * Adds CSV-specific settings (separator, column splitting, quoting, header rows, row terminator)
 * to the general file-connector configuration it inherits. Each setter stores its value and then
 * calls the inherited KonfigurationGeandert. Every change therefore reaches the handlers
 * subscribed to the base class's change event, even a write of the value already held.
 */
using GalmeVio.Framework.Interface.DateiConnector;

namespace GalmeVio.Framework.Interface.CSVConnector
{
	/// <summary>
    /// NcCSVConnectorKonfiguration ist die Konfiguration der CSV-Datei Connectoren
	/// </summary>
    public class NcCSVConnectorKonfiguration : NcDateiConnectorKonfiguration, NiCSVConnectorKonfiguration
	{
        /// <summary>
        /// The separator starts empty and TrennungDerSpalten starts at Nichts, so no separator is
        /// configured until one of them is set.
        /// </summary>
        private string mCSVTrennzeichen = string.Empty;
        private NeTrennungDerSpalten mTrennungDerSpalten = NeTrennungDerSpalten.Nichts;

        private bool mFeldinhalteInAnfuehrungszeichen = false;
		private bool mNurFelderInAnfuehrungszeichenWennBenoetigt = false;

		private bool mSpaltenUeberschriftenVerwenden = false;
		/// <summary>
		/// One header row is the default count, but it is kept separately from
		/// SpaltenUeberschriftenVerwenden, which starts off. The setter stores any int unchecked,
		/// zero or negative included.
		/// </summary>
		private int mAnzahlUeberschriften = 1;

		private bool mReiheMitDelimiterAbschliessen = false;

        #region =================== CSV Eigenschaften  ===================== /
        public bool SpaltenUeberschriftenVerwenden
        {
            get { return mSpaltenUeberschriftenVerwenden; }
            set
            {
                mSpaltenUeberschriftenVerwenden = value;
                // Notifying after the assignment lets a handler that reads the property see the
                // new value.
                KonfigurationGeandert();
            }
        }

        public string CSVTrennzeichen
        {
            get 
            {
                return mCSVTrennzeichen;
            }
            set
            {
                mCSVTrennzeichen = value;
                KonfigurationGeandert();
            }
        }

        public NeTrennungDerSpalten TrennungDerSpalten
        {
            get 
            {
                return mTrennungDerSpalten;
            }
            set
            {
                mTrennungDerSpalten = value;
                KonfigurationGeandert();
            }
        }

        public bool FeldinhalteInAnfuehrungszeichen
        {
            get
            {
                return mFeldinhalteInAnfuehrungszeichen;
            }
            set
            {
                mFeldinhalteInAnfuehrungszeichen = value;
                KonfigurationGeandert();
            }
        }

		public bool NurFelderInAnfuehrungszeichenWennBenoetigt
		{
            get
			{
				return mNurFelderInAnfuehrungszeichenWennBenoetigt;
			}
            set
			{
				mNurFelderInAnfuehrungszeichenWennBenoetigt = value;

                KonfigurationGeandert();
			}
		}
        
        public int AnzahlUeberschriften 
		{
            get
			{
				return mAnzahlUeberschriften;
			}
            set
			{
				mAnzahlUeberschriften = value;

                KonfigurationGeandert();
			}
		}

        public bool ReiheMitDelimiterAbschliessen
        {
            get
            {
                return mReiheMitDelimiterAbschliessen;
            }
            set
            {
                mReiheMitDelimiterAbschliessen = value;
                KonfigurationGeandert();
            }
        }
        #endregion
    }
}

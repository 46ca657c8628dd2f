/*
 * Uploads product images to a web server through a PHP connector and returns their public URLs.
 * The constructor creates the connector controller, loads its settings and builds the settings
 * control from it. On first use, BildAktualisieren calls BilderEinlesen, which lists the image
 * folder recursively and caches each file's server checksum under its path relative to that
 * folder. For each image, BildAktualisieren builds the same kind of relative path from the article
 * numbers and the image name. It uploads the image through BildAnlegen when the path is missing or
 * the local MD5 differs from the cached checksum. Finally it builds the URL from the configured
 * base URL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.PHPConnector;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.Auflisten;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.PruefsummeAuslesen;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    //DarfNichtAutomatischUebersetztWerden
    /// <summary>
    /// hilfsklasse für die bildverwaltung
    /// </summary>
    public class NcBilderManager
    {
        /// <summary>
        ///  der aktuell selektierte ItemEinstellung
        /// </summary>
        public NiFilterItemEinstellung ItemEinstellung
        {
            get
            {
                return mItemEinstellung;
            }
            // Only an NcBilderManagerIE is kept; any other implementation is stored as null.
            private set
            {
                mItemEinstellung = value as NcBilderManagerIE;
            }
        }

        #region memebervariablen

        private NiVorgang mVorgang;
        /// <summary>
        /// Maps a path relative to the image folder, without a leading slash, to its server
        /// checksum. It stays null until BilderEinlesen runs, and BildAktualisieren uses that null
        /// as the signal to read the folder. Uploads do not update it.
        /// </summary>
        private Dictionary<string, string> mDateienMitHashcodes;
        private Boolean mAutomatisiert;
        private NcPHPConnectorController mPHPConnectorController;
        private NcPropBilderManager mPropBilderManager;
        private NcBilderManagerIE mItemEinstellung;

        #endregion memebervariablen

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcBilderManager(NiVorgang pVorgang, Boolean pAutomatisiert)
        {
            mVorgang = pVorgang;
            mAutomatisiert = pAutomatisiert;

            mPHPConnectorController = new NcPHPConnectorController(pVorgang, String.Empty, "renvitia-connector.php", null, new List<string>(), new List<string>(), 5);
            // The controller's settings are loaded before the settings control is created from it.
            mPHPConnectorController.EinstellungenLaden();

            ItemEinstellung = new NcBilderManagerIE(mPHPConnectorController, pVorgang);
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// lese alle bilder ein
        /// </summary>
        public void BilderEinlesen()
        {
            //Zuerst Verbindung zum PHP Script testen
            if (!VerbindungTesten())
            {
                // A failed connection test throws before the cache is replaced, so an earlier read
                // stays in use.
                throw new NexException(mVorgang, Texte.ID_63);
            }

            // The cache and the image settings are recreated on every read. BilderOrdner and
            // BilderURL therefore come from this instance, which BildAnlegen and BildURLErmitteln
            // also use.
            mDateienMitHashcodes = new Dictionary<string, string>();

            mPropBilderManager = new NcPropBilderManager(mVorgang);

            //Dateiliste einlesen
            NiPHPConnector lvPHPConnector = mPHPConnectorController.PHPConnectorErstellen();

            NiAuflistenAnfrage lvAuflistenAnfrage = (NiAuflistenAnfrage)lvPHPConnector.NeueDateiAnfrage(NeDateiAnfrageTyp.Auflisten);
            lvAuflistenAnfrage.Verzeichnis = mPropBilderManager.BilderOrdner;
            // The folder is listed recursively. Each listed name is then treated as a path
            // relative to BilderOrdner when the checksum paths are built.
            lvAuflistenAnfrage.RekursivAuslesen = true;

            lvPHPConnector.AnfragenListe.Add(lvAuflistenAnfrage);

            lvPHPConnector.AnfragenAusfuehren();

            if (!lvAuflistenAnfrage.Ergebnis.Erfolgreich)
            {
                throw new NexException(mVorgang, Texte.ID_64, lvAuflistenAnfrage.Ergebnis.FehlerCode, lvAuflistenAnfrage.Ergebnis.FehlerMeldung);
            }

            NiAuflistenErgebnis lvAuflistenErgebnis = (NiAuflistenErgebnis)lvAuflistenAnfrage.Ergebnis;

            //Bilderliste organisieren
            List<List<String>> lvDateienBloecke = NcCastHelper.ListeAufteilen(lvAuflistenErgebnis.Dateien.ToList(), 5000);

            // The file list is split by ListeAufteilen with 5000 as its size argument, and each
            // block is sent as one batch. The connector is reused for every block, with its
            // request list cleared first so earlier requests are not sent again.
            foreach (var lvDateien in lvDateienBloecke)
            {
                lvPHPConnector.AnfragenListe.Clear();

                foreach(string lvDatei in lvDateien)
                {
                    
                    NiPruefsummeAuslesenAnfrage lvPruefsummeAuslesenAnfrage = (NiPruefsummeAuslesenAnfrage)lvPHPConnector.NeueDateiAnfrage(NeDateiAnfrageTyp.PruefsummeAuslesen);

                    lvPruefsummeAuslesenAnfrage.Pfad = mPropBilderManager.BilderOrdner;

                    // The folder may be configured with or without a trailing slash. One is added,
                    // so folder bilder and file A1/x.jpg give bilder/A1/x.jpg.
                    if (!lvPruefsummeAuslesenAnfrage.Pfad.EndsWith("/"))
                    {
                        lvPruefsummeAuslesenAnfrage.Pfad = String.Format("{0}/", lvPruefsummeAuslesenAnfrage.Pfad);
                    }

                    lvPruefsummeAuslesenAnfrage.Pfad = String.Format("{0}{1}", lvPruefsummeAuslesenAnfrage.Pfad, lvDatei);

                    lvPHPConnector.AnfragenListe.Add(lvPruefsummeAuslesenAnfrage);
                }

                lvPHPConnector.AnfragenAusfuehren();

                //Ergebnis einlesen
                foreach (NiPruefsummeAuslesenAnfrage item in lvPHPConnector.AnfragenListe)
                {
                    // Failed checksum requests are skipped. Such a file is missing from the cache,
                    // so it is uploaded again when it is requested.
                    if (item.Ergebnis.Erfolgreich)
                    {
                        // The folder text is removed again to get the cache key: bilder/A1/x.jpg
                        // becomes /A1/x.jpg and then A1/x.jpg, the same form that
                        // BildAktualisieren builds.
                        String lvPfad = item.Pfad.Replace(mPropBilderManager.BilderOrdner, "");

                        if (lvPfad.StartsWith("/"))
                        {
                            lvPfad = lvPfad.Substring(1, lvPfad.Length - 1);
                        }

                        NiPruefsummeAuslesenErgebnis lvPruefsummeAuslesenErgebnis = (NiPruefsummeAuslesenErgebnis)item.Ergebnis;

                        // For a duplicate path the first checksum is kept.
                        if (!mDateienMitHashcodes.ContainsKey(lvPfad))
                        {
                            mDateienMitHashcodes.Add(lvPfad, lvPruefsummeAuslesenErgebnis.Pruefsumme);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// fuehrt das Aktualisieren des Bildes aus
        /// </summary>
        /// <param name="pToBild"></param>
        /// <param name="pToMasterArtikel"></param>
        /// <param name="pToSlaveArtikel"></param>
        /// <returns></returns>
        public String BildAktualisieren(NiToBild pToBild, NiToArtikel pToMasterArtikel, NiToArtikel pToSlaveArtikel)
        {
            try
            {
                // Without an image or a master article there is nothing to place, so an empty URL
                // is returned. An image that already has a URL is returned unchanged, without
                // contacting the server.
                if (pToBild == null || pToMasterArtikel == null)
                {

                    return String.Empty;
                }

                if (!String.IsNullOrEmpty(pToBild.URL))
                {
                    return pToBild.URL;
                }

                // The master article number must be marked as set and must not be empty, because
                // it forms the first folder of the path.
                if ((pToMasterArtikel.Tk.ArtikelNr != NeToMemberStatus.Gesetzt) || String.IsNullOrEmpty(pToMasterArtikel.ArtikelNr))
                {
                    throw new NexWarnException(mVorgang, Texte.ID_65);
                }

                // The server folder is read only on the first call; later calls reuse that
                // snapshot.
                if (mDateienMitHashcodes == null)
                {
                    BilderEinlesen();
                }

                // Example path: master Müller1, slave Größe and image front.jpg give
                // Muller1/Grosse/front.jpg; without a slave the result is Muller1/front.jpg. This
                // relative path is both the cache key and the upload target below BilderOrdner.
                String lvBildPfad = BildNameBereinigen(pToMasterArtikel.ArtikelNr);

                if (pToSlaveArtikel != null)
                {
                    if ((pToSlaveArtikel.Tk.ArtikelNr != NeToMemberStatus.Gesetzt) || String.IsNullOrEmpty(pToSlaveArtikel.ArtikelNr))
                    {
                        throw new NexWarnException(mVorgang, Texte.ID_66);
                    }

                    lvBildPfad = String.Format("{0}/{1}", lvBildPfad, BildNameBereinigen(pToSlaveArtikel.ArtikelNr));
                }

                lvBildPfad = String.Format("{0}/{1}", lvBildPfad, BildNameBereinigen(pToBild.Name));

                if (!mDateienMitHashcodes.ContainsKey(lvBildPfad))
                {
                    //Bildanlegen falls sie nicht bereits auf dem Server existiert
                    BildAnlegen(pToBild, lvBildPfad);
                }
                else
                {
                    //Pruefsumme des Bildes Ermitteln und vergleichen
                    String lvPruefsumme = String.Empty;
                    // For Lokal, a set MD5Hash is used and otherwise the file bytes are hashed.
                    // For ToBild, the image is converted to bytes and hashed. Web throws in both
                    // this switch and BildAnlegen.
                    switch (pToBild.Zugriffsart)
                    {
                        case (NeBildZugriffsArt.Lokal):
                            {
                                if (pToBild.Tk.MD5Hash == NeToMemberStatus.Gesetzt && !String.IsNullOrEmpty(pToBild.MD5Hash))
                                {
                                    lvPruefsumme = pToBild.MD5Hash;
                                }
                                else
                                {
                                    if (!File.Exists(pToBild.Pfad))
                                    {
                                        throw new NexWarnException(mVorgang, Texte.ID_67, pToBild.Pfad);
                                    }

                                    byte[] data = File.ReadAllBytes(pToBild.Pfad);



                                    lvPruefsumme = NcCryptographyHelper.MD5HashCodeErzeugen(data);
                                }

                                break;
                            }


                        case (NeBildZugriffsArt.Web):
                            {
                                throw new NexWarnException(mVorgang, Texte.ID_68);
                            }

                        case (NeBildZugriffsArt.ToBild):
                            {
                                if (pToBild.Tk.Bild != NeToMemberStatus.Gesetzt || pToBild.Bild == null)
                                {
                                    throw new NexWarnException(mVorgang, Texte.ID_69);
                                }

                                byte[] data = NcBilderHelper.ImageToByte(pToBild.Bild);

                                lvPruefsumme = NcCryptographyHelper.MD5HashCodeErzeugen(data);

                                break;
                            }
                    }

                    // The comparison is ordinal and case-sensitive, so the server checksum and the
                    // MD5 text must have the same format. Any difference leads to an upload.
                    if (mDateienMitHashcodes[lvBildPfad] != lvPruefsumme)
                    {
                        BildAnlegen(pToBild, lvBildPfad);
                    }
                }

                String lvURL = BildURLErmitteln(lvBildPfad);

                // The URL is stored on the image, so the next call for the same image returns
                // early at the URL check.
                pToBild.URL = lvURL;

                return lvURL;
            }
            catch (Exception ex)
            {
                // Every failure in this method, including the warnings thrown above, reaches the
                // caller as one NexWarnException that carries the inner message.
                throw new NexWarnException(mVorgang, ex, Texte.ID_70, ex.Message);
            }
        }

        /// <summary>
        /// wandelt den Namen um, sodass dieser im dateisystem ohne probleme verwendet werden kann
        /// </summary>
        /// <param name="pBildName"></param>
        /// <returns></returns>
        private String BildNameBereinigen(String pBildName)
        {
            String lvBildname = pBildName;

            // Only the German umlauts and ß are replaced; slashes, spaces and every other
            // character pass through unchanged. A null name throws at the first Replace.
            lvBildname = lvBildname.Replace("ü", "u");
            lvBildname = lvBildname.Replace("Ü", "U");
            lvBildname = lvBildname.Replace("ö", "o");
            lvBildname = lvBildname.Replace("Ö", "O");
            lvBildname = lvBildname.Replace("ä", "a");
            lvBildname = lvBildname.Replace("Ä", "A");
            lvBildname = lvBildname.Replace("ß", "ss");

            return lvBildname;
        }

        /// <summary>
        /// fuehrt das anlegen des Bildes aus
        /// </summary>
        /// <param name="pToBild"></param>
        /// <param name="pBildPfad"></param>
        private void BildAnlegen(NiToBild pToBild, String pBildPfad)
        {
            // Each upload uses a new connector with a single request. The full path is the image
            // folder plus the relative path, joined by one slash.
            NiPHPConnector lvPHPConnector = mPHPConnectorController.PHPConnectorErstellen();

            NiDateiErstellenAnfrage lvBildAnlegen = (NiDateiErstellenAnfrage)lvPHPConnector.NeueDateiAnfrage(NeDateiAnfrageTyp.DateiErstellen);

            String lvPfad = mPropBilderManager.BilderOrdner;

            if (!lvPfad.EndsWith("/"))
            {
                lvPfad = String.Format("{0}/", lvPfad);
            }

            lvPfad = String.Format("{0}{1}", lvPfad, pBildPfad);

            lvBildAnlegen.Pfad = lvPfad;
            // The content is sent base64-encoded for both Lokal and ToBild.
            lvBildAnlegen.InhaltIstBase64 = true;

            switch (pToBild.Zugriffsart)
            {
                case (NeBildZugriffsArt.Lokal):
                    {
                        if (!File.Exists(pToBild.Pfad))
                        {
                            throw new NexWarnException(mVorgang, Texte.ID_67, pToBild.Pfad);
                        }

                        lvBildAnlegen.Inhalt = NcCryptographyHelper.Base64Encode(File.ReadAllBytes(pToBild.Pfad));

                        break;
                    }


                case (NeBildZugriffsArt.Web):
                    {
                        throw new NexWarnException(mVorgang, Texte.ID_68);
                    }

                case (NeBildZugriffsArt.ToBild):
                    {
                        if (pToBild.Tk.Bild != NeToMemberStatus.Gesetzt || pToBild.Bild == null)
                        {
                            throw new NexWarnException(mVorgang, Texte.ID_69);
                        }

                        lvBildAnlegen.Inhalt = NcCryptographyHelper.Base64Encode(NcBilderHelper.ImageToByte(pToBild.Bild));

                        break;
                    }
            }

            lvPHPConnector.AnfragenListe.Add(lvBildAnlegen);

            lvPHPConnector.AnfragenAusfuehren();

            // Only a failed result throws. On success the cache is left as it was read.
            if (!lvBildAnlegen.Ergebnis.Erfolgreich)
            {
                throw new NexException(mVorgang, Texte.ID_71, lvBildAnlegen.Ergebnis.FehlerCode, lvBildAnlegen.Ergebnis.FehlerMeldung);
            }
        }

        /// <summary>
        /// ermittelt die url eines bildes anhand des bildpfades und des bildurls
        /// </summary>
        /// <param name="pBildPfad"></param>
        /// <returns></returns>
        private String BildURLErmitteln(String pBildPfad)
        {
            // An empty path or an empty base URL is reported as a warning, before any URL is
            // joined.
            if (String.IsNullOrEmpty(pBildPfad))
            {
                throw new NexWarnException(mVorgang, Texte.ID_72);
            }

            if (String.IsNullOrEmpty(mPropBilderManager.BilderURL))
            {
                throw new NexWarnException(mVorgang, Texte.ID_73);
            }

            // The public URL is the configured base URL joined with the same relative path used as
            // the server file name. Like the folder, the URL may be given without a trailing slash;
            // without one the last folder of the URL would be replaced.
            String lvBilderURL = mPropBilderManager.BilderURL;
            if (!lvBilderURL.EndsWith("/"))
            {
                lvBilderURL = String.Format("{0}/", lvBilderURL);
            }

            return NcFile.URLCombine(lvBilderURL, pBildPfad);
        }

        /// <summary>
        /// führt den Verbindungstest aus
        /// </summary>
        /// <returns></returns>
        private Boolean VerbindungTesten()
        {
            return mPHPConnectorController.VerbindungTesten();
        }

        #endregion Methoden
    }
}

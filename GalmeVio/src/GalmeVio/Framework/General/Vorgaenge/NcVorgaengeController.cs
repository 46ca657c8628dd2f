/*
 * Gives shared access to NiVorgang objects. One lazily created instance forwards creating,
 * finding, renaming and deleting to a single model object. The shorter overloads pass null for the
 * parameters they do not take before calling the model's full method. The single-result lookups
 * reduce the model's list to its first entry, or to null. A general NiVorgang is created on first
 * request and reused.
 */
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Interface;

namespace GalmeVio.Framework.General.Vorgaenge
{
    public sealed class NcVorgaengeController : NiVorgaenge
    {
        private static NcVorgaengeController mInstance;
        private object mThisLock = new object();
        private NcVorgaengeModel mModel;
        private NiVorgang mAllgemeinerVorgang;

        /// <summary>
        /// Created on first access with argument 0 and kept for later calls; it is not passed to
        /// the model here.
        /// </summary>
        public NiVorgang AllgemeinerVorgang
        {
            get
            {
                if (mAllgemeinerVorgang == null)
                    mAllgemeinerVorgang = new NcVorgang(0);
                return mAllgemeinerVorgang;
            }
        }

        /// <summary>
        /// Creates the controller, and with it the model, on first access; later calls return the
        /// same instance.
        /// </summary>
        public static NcVorgaengeController Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new NcVorgaengeController();
                return mInstance;
            }
        }

        /// <summary>
        /// Private, so instances come only through Instance.
        /// </summary>
        private NcVorgaengeController()
        {
            mModel = new NcVorgaengeModel();
        }

        public NiVorgang VorgangAnlegen(string pBezeichnung, NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup,
                                        NiInterfaceItem pExportInterfaceItem, NiInterface pImportInterface, NiInterfaceItemGroup pImportInterfaceItemGroup,
                                        NiInterfaceItem pImportInterfaceItem, NeVorgangsArten? pVorgangsArt)
        {
            return mModel.VorgangAnlegen(pBezeichnung, pExportInterface, pExportInterfaceItemGroup, pExportInterfaceItem, pImportInterface,
                                         pImportInterfaceItemGroup, pImportInterfaceItem, pVorgangsArt);
        }

        /// <summary>
        /// Creates an export-only NiVorgang: name, import interface, import group, import item and
        /// type are all passed as null.
        /// </summary>
        public NiVorgang VorgangAnlegen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup, NiInterfaceItem pExportInterfaceItem)
        {
            return mModel.VorgangAnlegen(null, pExportInterface, pExportInterfaceItemGroup, pExportInterfaceItem, null, null, null, null);
        }

        public NiVorgang VorgangAnlegen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup)
        {
            return mModel.VorgangAnlegen(null, pExportInterface, pExportInterfaceItemGroup, null, null, null, null, null);
        }

        public NiVorgang VorgangAnlegen(NiInterface pExportInterface)
        {
            return mModel.VorgangAnlegen(null, pExportInterface, null, null, null, null, null, null);
        }

        public void VorgangLoeschen(NiVorgang pVorgang)
        {
           // Forwards the single NiVorgang to the model's delete method.
           mModel.VorgaengeLoeschen(pVorgang);
        }

        public List<NiVorgang> VorgaengeSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup, NiInterfaceItem pExportInterfaceItem,
                                               NiInterface pImportInterface, NiInterfaceItemGroup pImportInterfaceItemGroup, NiInterfaceItem pImportInterfaceItem, NeVorgangsArten? pVorgangsArt)
        {
            return mModel.VorgaengeSuchen(pExportInterface, pExportInterfaceItemGroup, pExportInterfaceItem, pImportInterface, pImportInterfaceItemGroup,
                                           pImportInterfaceItem, pVorgangsArt);
        }

        public NiVorgang VorgangSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup, NiInterfaceItem pExportInterfaceItem)
        {
            List<NiVorgang> lVorgang = mModel.VorgaengeSuchen(pExportInterface, pExportInterfaceItemGroup, pExportInterfaceItem, null, null, null, null);
            // The first match in the model's order is returned. For example, three matches yield
            // the first, and an empty or null list yields null.
            return (lVorgang != null && lVorgang.Count > 0) ? lVorgang[0] : null;
        }

        public NiVorgang VorgangSuchen(NiInterface pExportInterface, NiInterfaceItemGroup pExportInterfaceItemGroup)
        {
            List<NiVorgang> lVorgang = mModel.VorgaengeSuchen(pExportInterface, pExportInterfaceItemGroup, null, null, null, null, null);
            return (lVorgang != null && lVorgang.Count > 0) ? lVorgang[0] : null;
        }

        public NiVorgang VorgangSuchen(NiInterface pExportInterface)
        {
            List<NiVorgang> lVorgang = mModel.VorgaengeSuchen(pExportInterface, null, null, null, null, null, null);
            return (lVorgang != null && lVorgang.Count > 0) ? lVorgang[0] : null;
        }

        public NiVorgang VorgangSuchen(long pVorgangsID)
        {
            // A lookup by ID still goes through a list and yields its first element or null.
            List<NiVorgang> lVorgang = mModel.VorgaengeSuchen(pVorgangsID);
            return (lVorgang != null && lVorgang.Count > 0) ? lVorgang[0] : null;
        }

        public List<NiVorgang> VorgaengeSuchen(NeVorgangsArten pVorgangsArt)
        {
            List<NiVorgang> lVorgang = mModel.VorgaengeSuchen(pVorgangsArt);
            // An empty result becomes null rather than an empty list, so callers must check for
            // null. A list with 0 entries returns null; a list with 2 entries is returned as it
            // is.
            return (lVorgang != null && lVorgang.Count > 0) ? lVorgang : null;
        }

        public List<NiVorgang> VorgangSuchen()
        {
            // The cast selects the model overload taking a nullable long. The list is returned
            // unchanged, so unlike the other lookups it may come back empty.
            List<NiVorgang> lVorgang = mModel.VorgaengeSuchen((long?)null);
            return lVorgang;
        }

        public void VorgangUmbenennen(NiVorgang pVorgang, string pNeueBezeichnung)
        {
            // Renaming is left entirely to the model.
            mModel.VorgangUmbenennen(pVorgang, pNeueBezeichnung);
        }
    }
}

/*
 * Exposes settings storage through a single shared instance that forwards every call to
 * NcAppDataModel. Saving and deleting go through the model created together with the instance,
 * while each load builds a fresh NcAppDataModel, and with it a new web service client, for that
 * one call. The overloads without an instance argument pass null for it.
 */
using System;
using GalmeVio.Framework.General.Helper;
using System.ServiceModel;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.SpeicherWeb;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Web.Speicher
{
    public sealed class NcAppDataController : NiAppData
    {
        private NcAppDataModel mModel;

        private static NcAppDataController mInstance;

        /// <summary>
        /// Created on first access and reused afterwards; with the constructor private, this getter
        /// is the only way to obtain a controller.
        /// </summary>
        public static NcAppDataController Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new NcAppDataController();
                }
                return mInstance;
            }
        }

        private object mThisLock = new Object();

        private NcAppDataController()
        {
            mModel = new NcAppDataModel();
        }

        public void EinstellungSpeichern(object pModul, string pVariablenName, object pWert, long pVorgangsID)
        {
            mModel.EinstellungSpeichern(pModul, pVariablenName, null, pWert, pVorgangsID);
        }

        public void EinstellungSpeichern(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
            mModel.EinstellungSpeichern(pModul, pVariablenName, pInstanz, pWert, pVorgangsID);
        }

        public T EinstellungLaden<T>(object pModul, string pVariablenName, long pVorgangsID)
        {
            // Because saves share the static lock of NcAppDataModel, they are ordered across all
            // model instances, whereas loads like this one take no lock.
            NcAppDataModel lModel = new NcAppDataModel();
            return lModel.EinstellungLaden<T>(pModul, pVariablenName, null, pVorgangsID);
        }

        public T EinstellungLaden<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            NcAppDataModel lModel = new NcAppDataModel();
            return lModel.EinstellungLaden<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
        }

        public void EinstellungLoeschen(object pModul, string pVariablenName, long pVorgangsID)
        {
            mModel.EinstellungLoeschen(pModul, pVariablenName, null, pVorgangsID);
        }

        public void EinstellungLoeschen(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            mModel.EinstellungLoeschen(pModul, pVariablenName, pInstanz, pVorgangsID);
        }
    }
}

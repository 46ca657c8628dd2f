using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.TextKonfigurator;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    /// <summary>
    /// Model für NcTextKonfiguratorController.
    /// Hier findet die Verarbeitung der Daten statt.
    /// </summary>
    public class NcTextKonfiguratorModel
    {
        #region Felder

        private NcTextKette mTextKette;
        private string mTextKetteSerialisiert;

        #endregion;

        #region Events

        /// <summary>
        /// löst LadeVariable-Event aus im Model.
        /// Controller reagiert, wenn es klappt mit LadeVariablen-Event.
        /// </summary>
        public event LadeVariablen mLadeVariablenEvent;
        /// <summary>
        /// löst LadeTextKette-Event aus im Model.
        /// Controller reagiert, wenn es klappt mit LadeTextkette-Event.
        /// </summary>
        public event LadeTextKette mLadeTextKetteEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Gibt die serialisierte TextKette zurück.
        /// </summary>
        public string TextKetteSerialisiert
        {
            get
            {
                return mTextKetteSerialisiert;
            }
        }

        /// <summary>
        /// Gibt die TextKette zurück.
        /// </summary>
        public NcTextKette TextKette
        {
            get
            {
                return mTextKette;
            }
        }

        #endregion

        #region Constructor

        public NcTextKonfiguratorModel()
        {
        }

        #endregion

        #region Einstellungen
        /// <summary>
        /// Stellt die Variablen im TextKonfigurator bereit.
        /// </summary>
        public void EinstellungenLaden(string pRtfText, List<NiTk> pTkListe, int pTextBegrenzung)
        {
            List<string> tkVarListe = new List<string>();
            //Stelle die Variablen im TextKonfigurator bereit.
            ErstelleVariablen(pTkListe);            
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Ruft LadeVariablen-Event in Controller auf.
        /// Variablen (TKs) sollen in TextKonfigurator geladen werden.
        /// 
        /// </summary>
        /// <param name="pTkListe"></param>
        public void LadeVariablen(List<NiTk> pTkListe)
        {
            List<String> mTkVarListe = new List<string>();

            mTkVarListe = ErstelleVariablen(pTkListe);

            mLadeVariablenEvent(mTkVarListe);


        }

        /// <summary>
        /// ruft LadeTextKette-Event im Controller auf.
        /// TextKette soll in TextKonfigurator geladen werden.
        /// </summary>
        /// <param name="pTextKette"></param>
        public void LadeTextKette(string pTextKette)
        {
            // Null or empty input keeps the previous mTextKette and raises no event.
            if (string.IsNullOrEmpty(pTextKette))
            {
                //gibt es noch nicht.
                return;
            }

            //Erstelle leere TextKette.
            mTextKette = new NcTextKette(50, null);
            //lade Daten auf TextKettte.
            mTextKette.DeSerialisierung(pTextKette);

            mLadeTextKetteEvent(mTextKette);
        }
        
        /// <summary>
        /// Speichert TextKette im Model und serialisiert.
        /// </summary>
        /// <param name="pTextKette"></param>
        public void ErstelleTextKette(NcTextKette pTextKette)
        {
            mTextKette = pTextKette;
            // pTextKette must not be null, because Serialisieren is called on it. The chain and
            // its serialized form are always replaced together here.
            mTextKetteSerialisiert = pTextKette.Serialisieren();
        }

        /// <summary>
        /// erstellt eine Auswahlliste mit allen Variablen, die von dem aktuellen Objekt ausgelesen werden kann.
        /// </summary>
        /// <param name="pTkListe"></param>
        /// <returns></returns>
        private List<string> ErstelleVariablen(List<NiTk> pTkListe)
        {
            //Text für Listbox.
            List<string> neueTkListe = new List<string>();
           
            //erstelle sämtliche Variablen für einen KC aus der Liste.
            foreach (NiTk variable in pTkListe)
            {
                //reflektiere es.
                Type propertyTypNamen = variable.GetType();
                //String aus TK für Anzeige im Combobox.
                PropertyInfo[] propertyNamen = propertyTypNamen.GetProperties();
                // The list prefix is the type name without "NcTk". For example, a type named
                // NcTkAdresse gives "Adresse".
                String tkName = propertyTypNamen.Name;
                tkName = tkName.Replace("NcTk", "");
                //prüfe ob es (eindeutige) Variablennamen und proprietäre TkVariablen gibt.
                List<string> eindeutigeTkNamen = new List<string>();
                foreach (PropertyInfo propertyName in propertyNamen)
                {
                    // A property whose name contains "Tk" is excluded, and so is its name with
                    // "Tk" removed. For example, "OrtTk" hides both "OrtTk" and "Ort" from the
                    // list.
                    if (propertyName.Name.Contains("Tk"))
                    {
                        eindeutigeTkNamen.Add(propertyName.Name);
                        //variablen
                        string result = propertyName.Name.Replace("Tk", "");
                        eindeutigeTkNamen.Add(result);
                    }
                }

                //Auslesen des Values im Variable.
                foreach (PropertyInfo variableName in propertyNamen)
                {
                    //prüfe ob es solche eindeutige Tk-Namen gibt. Andernfalls mehrmaliges Hinzufügen im CB.
                    if (eindeutigeTkNamen.Contains(variableName.Name) == false)
                    {
                        variableName.GetType();
                        //der eigentliche Wert, der geprüft wird.
                        var value = (NeToMemberStatus)variableName.GetValue(variable, null);
                        //ist Gesetzt oder Transferieren und keine TK ?
                        if (value == NeToMemberStatus.Gesetzt || value == NeToMemberStatus.Transferieren)
                        {
                            //String in Listbox bereitstellen.
                            string tkStringInListBox = string.Format("{0} -> {1}", tkName, variableName.Name);
                            // Produces entries such as "Adresse -> Strasse". Duplicates across
                            // several NiTk objects of the same type are not removed.
                            neueTkListe.Add(tkStringInListBox);
                        }
                    }
                }
            }
            // An empty pTkListe gives an empty list. A null pTkListe throws in the foreach.
            return neueTkListe;
        }

        #endregion

    }
}

/*
 * Every setting is addressed by a module object and a variable name, optionally narrowed by an
 * instance string. Each value type gets a Speichere method paired with a Lade method of the same
 * shape minus the value. Callers read a value back with the Lade method of the type they saved it
 * with, because the interface fixes no conversion between types. Besides these pairs it exposes
 * the service settings dialog, raw SQL returning a DataTable, and a database version update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GalmeVio.Common;
using GalmeVio.Common.Framework;


namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Interface für Funktionen zum Speichern und Laden von Einstellungen nach einem unverschlüsselten INI-Muster. 
    /// Es wird zwischen globalen INI- und Benutzer INI-Datei unterschieden. Global wird im programmdatenverzeichnis gespeichert und Benutzer im benutzerverzeichnis.
    /// </summary>
    public interface NiAppSettings
    {
        #region Methoden

        #region Löschen

        /// <summary>
        /// Deletion is declared only with pInstanz, unlike every save and load pair, which also has
        /// a form without it; a caller that saved without an instance still has to pass an instance
        /// argument here.
        /// </summary>
        void LoscheEinstellung(object pModul, string pVariablenName, string pInstanz);

        #endregion Löschen

       
        #region Speichern

        /// <summary>
        /// Pairs with LadeArrayEinstellung, which returns string[]; the string[] overloads of
        /// SpeichereListEinstellung pair by name with LadeListEinstellung instead.
        /// </summary>
        void SpeichereArrayEinstellung(object pModul, string pVariablenName, string[] pWert);

        /// <summary>
        /// The pInstanz overloads insert an instance string between the variable name and the
        /// value, so one module and variable name can hold separate values per instance.
        /// </summary>
        void SpeichereArrayEinstellung(object pModul, string pVariablenName, string pInstanz, string[] pWert);

        /// <summary>
        /// Int and long are separate pairs; LadeIntEinstellung returns int and LadeLongEinstellung
        /// returns long, so load with the method matching the save.
        /// </summary>
        void SpeichereIntEinstellung(object pModul, string pVariablenName, int pWert);
        void SpeichereIntEinstellung(object pModul, string pVariablenName, string pInstanz, int pWert);

        void SpeichereLongEinstellung(object pModul, string pVariablenName, long pWert);
        void SpeichereLongEinstellung(object pModul, string pVariablenName, string pInstanz, long pWert);

        void SpeichereDoubleEinstellung(object pModul, string pVariablenName, double pWert);
        void SpeichereDoubleEinstellung(object pModul, string pVariablenName, string pInstanz, double pWert);        

        void SpeichereStringEinstellung(object pModul, string pVariablenName, string pWert);       
        void SpeichereStringEinstellung(object pModul, string pVariablenName, string pInstanz, string pWert);
        
        void SpeichereBoolEinstellung(object pModul, string pVariablenName, bool pWert);
        void SpeichereBoolEinstellung(object pModul, string pVariablenName, string pInstanz, bool pWert);

        void SpeichereDateTimeEinstellung(object pModul, string pVariablenName, DateTime pWert);
        void SpeichereDateTimeEinstellung(object pModul, string pVariablenName, string pInstanz, DateTime pWert);

        /// <summary>
        /// Takes the Enum base type, so a value of any enum can be passed and is boxed at the call.
        /// </summary>
        void SpeichereEnumEinstellung(object pModul, string pVariablenName, Enum pWert);
        void SpeichereEnumEinstellung(object pModul, string pVariablenName, string pInstanz, Enum pWert);

        /// <summary>
        /// Only string keys and string values are accepted, so other types must be converted by the
        /// caller before saving.
        /// </summary>
        void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, Dictionary<string, string> pWert);
        void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz, Dictionary<string, string> pWert);

        /// <summary>
        /// This overload and the string[] one below both share their name with LadeListEinstellung,
        /// which returns List&lt;string&gt;.
        /// </summary>
        void SpeichereListEinstellung(object pModul, string pVariablenName, List<string> pWert);
        void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz, List<string> pWert);

        void SpeichereListEinstellung(object pModul, string pVariablenName, string[] pWert);
        void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz, string[] pWert);
        #endregion Speichern 


        #region Laden

        /// <summary>
        /// Each Lade overload without pInstanz mirrors the save overload without it, and the
        /// pInstanz forms mirror each other in the same way.
        /// </summary>
        int LadeIntEinstellung(object pModul, string pVariablenName);
        int LadeIntEinstellung(object pModul, string pVariablenName, string pInstanz);
        long LadeLongEinstellung(object pModul, string pVariablenName);
        long LadeLongEinstellung(object pModul, string pVariablenName, string pInstanz);

        double LadeDoubleEinstellung(object pModul, string pVariablenName);
        double LadeDoubleEinstellung(object pModul, string pVariablenName, string pInstanz);
        
        string LadeStringEinstellung(object pModul, string pVariablenName);
        string LadeStringEinstellung(object pModul, string pVariablenName, string pInstanz);
        
        bool LadeBoolEinstellung(object pModul, string pVariablenName);
        bool LadeBoolEinstellung(object pModul, string pVariablenName, string pInstanz);

        DateTime LadeDateTimeEinstellung(object pModul, string pVariablenName);
        DateTime LadeDateTimeEinstellung(object pModul, string pVariablenName, string pInstanz);
       
        /// <summary>
        /// The result is typed as the Enum base type, so pEnumType names the enum to produce and
        /// the caller casts, e.g. (NeTrennungDerSpalten)LadeEnumEinstellung(this, "Trennung",
        /// typeof(NeTrennungDerSpalten)).
        /// </summary>
        Enum LadeEnumEinstellung(object pModul, string pVariablenName, Type pEnumType);
        Enum LadeEnumEinstellung(object pModul, string pVariablenName, string pInstanz, Type pEnumType);
        
        Dictionary<string, string> LadeDictionaryEinstellung(object pModul, string pVariablenName);
        Dictionary<string, string> LadeDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz);
        
        List<string> LadeListEinstellung(object pModul, string pVariablenName);
        List<string> LadeListEinstellung(object pModul, string pVariablenName, string pInstanz);

        /// <summary>
        /// Returns string[], whereas LadeListEinstellung returns List&lt;string&gt;.
        /// </summary>
        string[] LadeArrayEinstellung(object pModul, string pVariablenName);
        string[] LadeArrayEinstellung(object pModul, string pVariablenName, string pInstanz);
        #endregion Laden


        #region ZusatzMethoden
        /// <summary>
        /// Zeigt die Serviceeinstellungen an wo alle Einstellungen der Anwenung deaktiviert, aktiviert, zurückgesetzt und überschrieben werden können.
        /// </summary>
        void ZeigeServiceMenue();

        /// <summary>
        /// Führt beliebiges SQL-Statement aus.
        /// </summary>
        /// <param name="pSQL">Zu ausführendes SQL</param>
        /// <returns></returns>
        DataTable SQLAbfrageAusfuehren(string pSQL);


        /// <summary>
        /// Prüft ob die Datenbankversion aktuell ist und aktualisiert sie ggf mittels sql skripten wenn vorhanden.
        /// </summary>
        void AktualisiereDatenbankVersion();

        #endregion
        #endregion Methoden
    }
}

/*
 * Base class for settings objects bound to a process and an optional instance name. Saving and
 * loading walk the public properties by reflection. Properties marked NaEinstellung are read from
 * or written to NcEnvironment.AppData, keyed by this object, the property name, the instance and
 * the process ID. Properties whose type derives directly from NcEinstellungen are handled
 * recursively. For single-property access, EigenschaftLadenAusloesen loads on first request and
 * caches the value by name under a lock until PropertyCacheLeeren empties the cache.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Basisklasse für alle Einstellungsklassen und für alle Klassen, die von Einstellungsklassen aggregiert werden.
    /// </summary>
    public class NcEinstellungen
    {
        /// <summary>
        /// Must be set before any save or load, because every store access reads its VorgangsID.
        /// </summary>
        public NiVorgang Vorgang { get; set; }

        /// <summary>
        /// Null or empty selects the instance-less overload when saving; loading always passes the
        /// value as is.
        /// </summary>
        public String Instanz { get; set; }

        /// <summary>
        /// Dieser Cache wird benutzt, um nur im Bedarfsfall (also wenn eine Eigenschaft benötigt wird und noch nicht
        /// im Cache hinterlegt wurde) eine Deserialisierung vorzunehmen.
        /// </summary>
        private Dictionary<String, object> mPropertyCache = new Dictionary<string,object>();


        /// <summary>
        /// Lock object for reading from and adding to the property cache.
        /// </summary>
        private Object mLockEigenschaftAusloesen = 1;

        /// <summary>
        /// Leaves Instanz null, so values are saved without an instance name.
        /// </summary>
        public NcEinstellungen(NiVorgang pVorgang)
        {
            this.Vorgang = pVorgang;
        }

        public NcEinstellungen(NiVorgang pVorgang, String pInstanz)
        {
            this.Vorgang = pVorgang;
            this.Instanz = pInstanz;
        }

        #region ***************** virtuelle Methoden *****************
        /// <summary>
        /// Saves under the object's own instance name.
        /// </summary>
        internal virtual void EinstellungenSpeichern()
        {
            this.EinstellungenSpeichern(Instanz);
        }
        /// <summary>
        /// Reads values under the given instance but writes them under the original one; by passing
        /// another instance name, its settings are copied into this object's instance.
        /// </summary>
        internal virtual void EinstellungenSpeichern(String pInstanzAusDerEinstellungenUebernommenWerden)
        {
            // alle Eigenschaften lesen
            System.Reflection.PropertyInfo[] tmpEigenschaften = this.GetType().GetProperties();
            // The original instance name, restored just before each write.
            String tmpInstanz = this.Instanz;
            // alle Eigenschaften abfragen
            foreach (System.Reflection.PropertyInfo tmpProp in tmpEigenschaften)
            {
                // Benutze IiEinstellungen.Instanz zum Lesen der EInstellungen, behalte aber den original-Wert zum Abspeichern!
                this.Instanz = pInstanzAusDerEinstellungenUebernommenWerden;
                System.Reflection.PropertyInfo tmpProperty = tmpProp;
                object tmpEinstellung = null;
                Type tmpVariablenTyp = null;
                String tmpVariablenname = String.Empty;
                // Only types whose direct base is NcEinstellungen are recursed into; a class two
                // levels down is neither recursed nor, without the attribute, saved.
                if (tmpProperty.PropertyType.BaseType == typeof(NcEinstellungen))
                {
                    // Abhängige Einstellungsklasse gefunden --> ebenfalls die Einstellungen abspeichern
                    NcEinstellungen tmpEinstellungen = (NcEinstellungen)tmpProperty.GetValue(this, null);
                    // Unset nested settings objects are skipped.
                    if (tmpEinstellungen != null)
                    {
                        // The nested object saves under its own Instanz, not the name passed here.
                        tmpEinstellungen.EinstellungenSpeichern();
                    }
                }
                else if (tmpProperty.IsDefined(typeof(NaEinstellung), false))
                {
                    // die Eigenschaft in der gefunden wurde, ist als Einstellung definiert
                    // --> abspeichern der Einstellung
                    #region Abspeichern von Einstellungswerten
                    NaEinstellung[] tmpEinstellungAttribut = (NaEinstellung[])tmpProperty.GetCustomAttributes(typeof(NaEinstellung), false);
                    // GetValue runs the property getter, which may itself load the value from the
                    // store or the cache.
                    tmpEinstellung = tmpProperty.GetValue(this, null);
                    tmpVariablenTyp = tmpProperty.PropertyType;
                    tmpVariablenname = tmpProperty.Name;

                    // Restores the original name so ObjektSpeichern writes to this object's own
                    // instance.
                    Instanz = tmpInstanz;
                    this.ObjektSpeichern(tmpVariablenname, tmpVariablenTyp, tmpEinstellung);
                    #endregion
                }
            }
        }

        /// <summary>
        /// With the recursive flag off, nested settings properties are not walked but can still be
        /// loaded themselves if they carry the attribute.
        /// </summary>
        internal virtual void EinstellungenLaden(Boolean pEinstellungenRekursivLaden)
        {
            // alle Eigenschaften lesen
            System.Reflection.PropertyInfo[] tmpEigenschaften = this.GetType().GetProperties();

            // Alle Zugriffe in einer Gruppe bündeln
            GalmeVio.Framework.General.NcEnvironment.ThreadPool.TaskGroupErzeugen(DateTime.Now.Ticks.ToString(), 100);

            // alle Eigenschaften abfragen
            foreach (System.Reflection.PropertyInfo tmpProp in tmpEigenschaften)
            {
                System.Reflection.PropertyInfo tmpProperty = tmpProp;
                Object tmpEinstellung = null;

                // Same direct-base rule as when saving.
                if (pEinstellungenRekursivLaden && tmpProperty.PropertyType.BaseType == typeof(NcEinstellungen))
                {
                    // abhängige Einstellungsklasse gefunden --> aufrufen
                    NcEinstellungen tmpEinstellungen = (NcEinstellungen)tmpProperty.GetValue(this, null);
                    if (tmpEinstellungen != null)
                    {
                        tmpEinstellungen.EinstellungenLaden(pEinstellungenRekursivLaden);
                    }
                }
                else if (tmpProperty.IsDefined(typeof(NaEinstellung), false))
                {
                    // die Eigenschaft in der gefunden wurde, als Einstellung definiert
                    // --> auslesen der Einstellung
                    #region Auslesen von Einstellungswerten
                    NaEinstellung[] tmpEinstellungAttribut = (NaEinstellung[])tmpProperty.GetCustomAttributes(typeof(NaEinstellung), false);
                    // Only a missing value is tolerated and leaves the property unchanged; other
                    // exceptions, such as an unsupported type or an unparsable enum text,
                    // propagate and end the load.
                    try
                    {
                        tmpEinstellung = this.ObjektLaden(tmpProperty.Name, tmpProperty.PropertyType);
                    }
                    catch (NexAppSettingNichtGefunden)
                    {
                        // Gelesewert unverändert --> nächsten Wert verarbeiten
                        continue;
                    }
                    // SetValue runs the property's setter, so any logic in it runs for each loaded
                    // value.
                    tmpProperty.SetValue(this, tmpEinstellung, null);
                    #endregion
                }
            }
        }
        #endregion

        #region ***************** private Methoden *****************
        /// <summary>
        /// Picks the store overload by whether an instance name is set; the type argument is not
        /// used for writing.
        /// </summary>
        private void ObjektSpeichern(String pVariablenname, Type pVariablenTyp, Object pEinstellung)
        {
            if (String.IsNullOrEmpty(this.Instanz))
            {
                GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungSpeichern(this, pVariablenname, pEinstellung, this.Vorgang.VorgangsID);
            }
            else
            {
                GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungSpeichern(this, pVariablenname, this.Instanz, pEinstellung, this.Vorgang.VorgangsID);
            }
        }

        /// <summary>
        /// Matches exact types only, so types such as Int32?, Single or List&lt;Int32&gt; reach the
        /// final branch and throw NexException.
        /// </summary>
        private Object ObjektLaden(String pVariablenname, Type pVariablenTyp)
        {
            if (pVariablenTyp == typeof(String))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<String>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(Int32))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<Int32>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(Int64))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<Int64>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(Double))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<Double>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(Boolean))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<Boolean>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(DateTime))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<DateTime>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp.IsEnum == true)
            {
                // die Eigenschaft ist eine Enumeration, die in der CMD-Datei als String gespeichert wurde
                // --> Umwandeln des Strings in die Enum-Konstante
                String tmpValue = GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<String>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
                // Enums are stored as their name text; Enum.Parse is case-sensitive here and
                // throws on an unknown or null text, e.g. "Herr" yields NeAnrede.Herr.
                return Enum.Parse(pVariablenTyp, tmpValue);
            }
            else if (pVariablenTyp == typeof(List<String>))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<List<String>>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(Dictionary<String, String>))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<Dictionary<String, String>>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else if (pVariablenTyp == typeof(String[]))
            {
                return GalmeVio.Framework.General.NcEnvironment.AppData.EinstellungLaden<String[]>(this, pVariablenname, this.Instanz, this.Vorgang.VorgangsID);
            }
            else
            {
                // The message template receives the property name.
                string tmpFehlertext = string.Format(Texte.ID_140, pVariablenname);
                throw new NexException(tmpFehlertext);
            }
        }
        #endregion

        /// <summary>
        /// Diese Methode dient dazu, dass beim Aufruf eines Setters das EigenschaftGeändert Event aufgerufen werden kann, zum Speichern von Einstellungen.
        /// </summary>
        public void EigenschaftGeandertAusloesen(String pName, Type pTyp, Object pValue)
        {
            // Writes straight to the store; the property cache is not touched.
            this.ObjektSpeichern(pName, pTyp, pValue);
        }



        /// <summary>
        /// T must match the property's type, because the cached or loaded value is cast to it. The
        /// property is looked up among the public properties by name and fails with NexException if
        /// it is absent. A missing stored value yields pDefaultValue, and that fallback is cached
        /// just like a loaded value.
        /// </summary>
        public T EigenschaftLadenAusloesen<T>(String pName, T pDefaultValue)
        {
            // ggf. Einstellung aus Cache
            lock (mLockEigenschaftAusloesen)
            {
                // The cache is read under the lock, but the load below runs outside it, so two
                // threads may both load the same name.
                if (mPropertyCache.ContainsKey(pName))
                {
                    return (T)mPropertyCache[pName];
                }
            }

            System.Reflection.PropertyInfo[] tmpEigenschaften = this.GetType().GetProperties();
            System.Reflection.PropertyInfo tmpProperty = tmpEigenschaften.Where(p => p.Name == pName).FirstOrDefault();
            if (tmpProperty == null)
            {
                throw new GalmeVio.Framework.General.Exceptions.NexException(Texte.ID_141, pName);
            }

            object tmpEinstellung = pDefaultValue;
            try
            {
                tmpEinstellung = this.ObjektLaden(tmpProperty.Name, tmpProperty.PropertyType);
            }
            catch (NexAppSettingNichtGefunden)
            {
            }
            // in den Cache stellen
            lock (mLockEigenschaftAusloesen)
            {
                // The first thread to store wins; a later one keeps the cached entry but still
                // returns the value it loaded itself.
                if (!mPropertyCache.ContainsKey(pName))
                {
                    mPropertyCache.Add(pName, tmpEinstellung);
                }
            }

            return (T)tmpEinstellung;
        }

        /// <summary>
        /// Mit dieser Methode kann der Cache zurückgesetzt werden. Er sollte immer dann geleert werden, wenn
        /// die Einstellungen neu Eingelesen werden, wie zB bei einer Content-Konfiguration.
        /// 
        /// </summary>
        public void PropertyCacheLeeren()
        {
            // The next EigenschaftLadenAusloesen call for each name reads from the store again.
            this.mPropertyCache.Clear();
        }
    }
}

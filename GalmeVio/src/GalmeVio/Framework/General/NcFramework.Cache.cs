using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Stellt Möglichkeiten für den lokalen Cache dar.
    /// </summary>
    public class NcCacheHandler
    {
        /// <summary>
        /// One in-memory dictionary per cache file path; every method except CacheLaden needs the
        /// path loaded first.
        /// </summary>
        private Dictionary<String, Dictionary<String, String>> mCachePfade;

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse "NcCacheHandler".
        /// </summary>
        public NcCacheHandler()
        {
            mCachePfade = new Dictionary<String, Dictionary<String, String>>();
        }

        /// <summary>
        /// Lädt einen Cache aus dem angegebenen Speicherort.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches, der geladen werden soll.</param>
        public void CacheLaden(String pPfad)
        {
            // File layout: Int32 count, then per entry the key, a bool "has value", and the value
            // only when that bool is true, so null values survive a round trip.
            if (File.Exists(pPfad))
            {
                try
                {
                    using (FileStream lDateiStrom = new FileStream(pPfad, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader lReader = new BinaryReader(lDateiStrom, Encoding.UTF8))
                        {
                            Dictionary<String, String> lCache = new Dictionary<String, String>();
                            // A zero-length file is the empty cache created below, not a corrupt
                            // one.
                            if (lReader.BaseStream.Length > 0)
                            {
                                int lAnzahl = lReader.ReadInt32();
                                for (int i = 0; i < lAnzahl; i++)
                                {
                                    String lSchluessel = lReader.ReadString();
                                    String lWert = lReader.ReadBoolean() ? lReader.ReadString() : null;
                                    // Indexer assignment lets a duplicate key keep its last value
                                    // instead of throwing.
                                    lCache[lSchluessel] = lWert;
                                }
                            }
                            mCachePfade[pPfad] = lCache;
                        }
                    }
                }
                catch
                {
                    // Any read error, including a truncated file, discards the whole file and
                    // starts with an empty cache.
                    File.Delete(pPfad);
                    File.Create(pPfad).Dispose();
                    mCachePfade[pPfad] = new Dictionary<String, String>();
                }
            }
            else
            {
                File.Create(pPfad).Dispose();
                mCachePfade[pPfad] = new Dictionary<String, String>();
            }
        }

        /// <summary>
        /// Speichert einen Cache am angegeben Speicherort.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches, der gespeichert werden soll.</param>
        /// <returns>true, falls der erfolgreich am Speicherort abgelegt werden kann</returns>
        public Boolean CacheSpeichern(String pPfad)
        {
            // Only paths loaded through CacheLaden can be saved; the key must match the string
            // passed there exactly.
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            try
            {
                // OpenOrCreate does not truncate, so a shorter new content leaves old bytes at the
                // end of the file.
                using (FileStream lDateiStrom = new FileStream(pPfad, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    using (BinaryWriter lWriter = new BinaryWriter(lDateiStrom, Encoding.UTF8))
                    {
                        Dictionary<String, String> lCache = mCachePfade[pPfad];
                        lWriter.Write(lCache.Count);
                        foreach (KeyValuePair<String, String> lEintrag in lCache)
                        {
                            lWriter.Write(lEintrag.Key);
                            lWriter.Write(lEintrag.Value != null);
                            if (lEintrag.Value != null)
                                lWriter.Write(lEintrag.Value);
                        }
                        lWriter.Flush();
                        // Returns false instead of throwing when writing fails; the in-memory
                        // entries stay unchanged.
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Eliminiert eine vorhandene Cachedatei.
        /// </summary>
        /// <param name="pPfad">Pfad der gelöscht werden soll.</param>
        public void CacheLoeschen(String pPfad)
        {
            // Clears memory and rewrites the file with a count of zero; the file itself is kept.
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            mCachePfade[pPfad].Clear();
            CacheSpeichern(pPfad);
        }

        /// <summary>
        /// Holt einen Eintrag aus einem Cachefile.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches.</param>
        /// <param name="pSchluessel">Schlüssel des Eintrages, der gelesen werden soll.</param>
        /// <returns>bei gefundenem Eintrag der Wert, sonst null</returns>
        public String LeseCacheEintrag(String pPfad, String pSchluessel)
        {
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            String lWert;
            // Returns null both for a missing key and for a key stored with a null value;
            // IstCacheEintragVorhanden distinguishes them.
            return mCachePfade[pPfad].TryGetValue(pSchluessel, out lWert) ? lWert : null;
        }

        /// <summary>
        /// Schreibt einen Eintrag in den Cachefile.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches.</param>
        /// <param name="pSchluessel">Schlüssel des Eintrags.</param>
        /// <param name="pWert">einzutragender Wert.</param>
        /// <param name="pPersistent">true, wenn der Cache nach dem Hinzufügen gespeichert werden soll, ansonsten false</param>
        public void SchreibeCacheEintrag(String pPfad, String pSchluessel, String pWert, Boolean pPersistent)
        {
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            // Overwrites an existing value for the same key; without pPersistent the change exists
            // only in memory until CacheSpeichern.
            mCachePfade[pPfad][pSchluessel] = pWert;
            if (pPersistent)
                CacheSpeichern(pPfad);
        }

        /// <summary>
        /// Löscht einen Eintrag aus dem Cachefile.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches.</param>
        /// <param name="pSchluessel">Schlüssel des Eintrages.</param>
        /// <param name="pPersistent">true, wenn der Cache nach dem Löschen gespeichert werden soll, ansonsten false</param>
        public void LoescheCacheEintrag(String pPfad, String pSchluessel, Boolean pPersistent)
        {
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            // Removing a missing key does nothing.
            mCachePfade[pPfad].Remove(pSchluessel);
            if (pPersistent)
                CacheSpeichern(pPfad);
        }

        /// <summary>
        /// Prüft die Existenz eines Eintrages anhand eines Schlüssels.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches.</param>
        /// <param name="pSchluessel">Schlüssel des Eintrages.</param>
        /// <returns>true, wenn der Schlüssel im angebeben Cache vorhanden ist</returns>
        public Boolean IstCacheEintragVorhanden(String pPfad, String pSchluessel)
        {
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            return mCachePfade[pPfad].ContainsKey(pSchluessel);
        }

        /// <summary>
        /// Liest alle Einträge des angegebenen Cachefiles aus.
        /// </summary>
        /// <param name="pPfad">Pfad des Caches.</param>
        public Dictionary<String, String> LeseCacheEintraege(String pPfad)
        {
            if (!mCachePfade.ContainsKey(pPfad))
                throw new ArgumentException("Kein entsprechender Cache vorhanden.");
            // Returns the live dictionary, so changes by the caller alter the cache and are
            // written by the next save.
            return mCachePfade[pPfad];
        }
    }
}

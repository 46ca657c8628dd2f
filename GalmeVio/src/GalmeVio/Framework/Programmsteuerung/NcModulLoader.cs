using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Framework.General;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Programmsteuerung
{
    /// <summary>
    /// Lädt die Schnittstellen- und Filtermodule (Plug-ins) aus dem lib-Ordner des Programms.
    /// </summary>
    public class NcModulLoader : NiModulLoader
    {
        /// <summary>
        /// Erzeugt eine Instanz über den parameterlosen Konstruktor des Typs.
        /// </summary>
        public Object Load(Type pTyp)
        {
            return Activator.CreateInstance(pTyp);
        }

        /// <summary>
        /// Lädt alle Dateien lib\pMuster (z.B. "Interface.*.dll") und fügt jede öffentliche Klasse, die T
        /// implementiert, einmal der Liste hinzu. Ein fehlerhaftes Modul wird protokolliert und übersprungen.
        /// </summary>
        public void ModuleLaden<T>(string pMuster, NcEventList<T> pListe)
        {
            string lVerzeichnis = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "lib");
            if (!Directory.Exists(lVerzeichnis))
            {
                return;
            }

            foreach (string lDatei in Directory.GetFiles(lVerzeichnis, pMuster).OrderBy(d => d))
            {
                try
                {
                    Assembly lAssembly = Assembly.LoadFrom(lDatei);
                    foreach (Type lTyp in lAssembly.GetExportedTypes())
                    {
                        if (typeof(T).IsAssignableFrom(lTyp) && lTyp.IsClass && !lTyp.IsAbstract && lTyp.GetConstructor(Type.EmptyTypes) != null)
                        {
                            pListe.Add((T)Load(lTyp));
                        }
                    }
                }
                catch (Exception lEx)
                {
                    NcEnvironment.Log.Error(lEx, false, "Das Modul {0} konnte nicht geladen werden: {1}", lDatei, lEx.Message);
                }
            }
        }
    }
}

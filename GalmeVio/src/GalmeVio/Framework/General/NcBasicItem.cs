using System;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Pairs a display name with an arbitrary object.
    /// </summary>
    public class NcBasicItem
    {
        /// <summary>
        /// Liest oder schreibt den Namen eines Objektes.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Liest oder schreibt das Objekt.
        /// </summary>
        public Object Objekt { get; set; }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse "NcBasicItem".
        /// </summary>
        public NcBasicItem() { }

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse "NcBasicItem" mit einem vorgegebenen Namen und einem Objekt.
        /// </summary>
        /// <param name="pName">Name</param>
        /// <param name="pObjekt">Objekt</param>
        public NcBasicItem(String pName, Object pObjekt)
        {
            Name = pName;
            Objekt = pObjekt;
        }

        #region Overrides
        /// <summary>
        /// Shows the object, not the name; throws NullReferenceException if Objekt is null.
        /// </summary>
        public override string ToString()
        {
            return Objekt.ToString();
        }
        #endregion
    }
}

using System;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.General.Attribute;


namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// NcVariablenContainer<br></br>
    /// Die Klasse kapselt TransferObjekte, die dem Textkonfigurator-Editor als Variablen für die Textvorlage zur Verfügung gestellt werden.
    /// </summary>
    public class NcVariablenContainer
    {
        /// <summary>
        /// TransferObjekt
        /// </summary>
        public NiTo To { get; set; }

        /// <summary>
        /// TransferKlasse
        /// </summary>
        public NiTk Tk { get; set; }

        /// <summary>
        /// Instanz
        /// </summary>
        public Nullable<NeInstanzTypen> Instanz { get; set; }

        /// <summary>
        /// Konstruktor NcVariablenContainer
        /// </summary>
        /// <param name="pTo">TransferObjekt</param>
        /// <param name="pInstanz">Instanz</param>
        public NcVariablenContainer(NiTo pTo, NeInstanzTypen pInstanz)
        {
            // Tk stays null for containers built from a To. VariableLaden and TOAttributeErmitteln
            // read Tk and need it set.
            this.To = pTo;
            this.Instanz = pInstanz;
        }

        /// <summary>
        /// Konstruktor NcVariablenContainer
        /// </summary>
        /// <param name="pTo">TransferObjekt</param>
        public NcVariablenContainer(NiTo pTo)
        {
            this.To = pTo;
            this.Instanz = null;
        }

        /// <summary>
        /// Konstruktor NcVariablenContainer
        /// </summary>
        /// <param name="pTk">TransferKlasse</param>
        /// <param name="pInstanz">Instanz</param>
        public NcVariablenContainer(NiTk pTk, NeInstanzTypen pInstanz)
        {
            // To stays null here, and TextZusammensetzen skips containers whose To is null.
            this.Tk = pTk;
            this.Instanz = pInstanz;
        }

        /// <summary>
        /// Konstruktor NcVariablenContainer
        /// </summary>
        /// <param name="pTk">TransferKlasse</param>
        public NcVariablenContainer(NiTk pTk)
        {
            this.Tk = pTk;
            this.Instanz = null;
        }
    }
}

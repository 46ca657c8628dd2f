using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Repräsentiert den Hauptmenüeintrag der quasi die Registerkarte im GUI sein soll. Jeder 
    /// Vorgang liegt standardmäßig innerhalb einer HauptMenueGruppe. Da es aber auch einen 
    /// standardeintrag gibt, sind genau 2 Gruppen notwendig.
    /// </summary>
    public interface NiHauptMenueEintrag
    {
        /// <summary>
        /// The process this main menu entry stands for, which makes the entry behave as the tab of
        /// that process in the interface.
        /// </summary>
        NiVorgang Vorgang { get; }
    }
}

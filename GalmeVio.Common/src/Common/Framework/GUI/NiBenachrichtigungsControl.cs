using System.Windows.Forms;

namespace GalmeVio.Common.Framework.GUI
{
    /// <summary>
    /// Das Interface für Steuerelemente, die eine Benachrichtigung erhalten, wenn sie
    /// angezeigt werden und verlassen werden.
    /// </summary>
    public interface NiBenachrichtigungsControl
    {
        /// <summary>
        /// Funktion, die aufgerufen wird, wenn das Control sichtbar wird.
        /// </summary>
        void OnControlAngezeigt();

        /// <summary>
        /// Funktion die vor dem Verlassen aufgerufen wird
        /// </summary>
        /// <returns></returns>
        bool BeforeControlVerlassen();

        /// <summary>
        /// Funktion die vor dem Verlassen aufgerufen wird. Parameter pSpeichernAbfragen
        /// gibt an, ob eine Nachfragerlaubnis erteilt wurde.
        /// </summary>
        /// <param name="pSpeichernAbfragen"></param>
        /// <returns></returns>
        bool BeforeControlVerlassen(bool pSpeichernAbfragen);

        /// <summary>
        /// TastenEreignis für Strg+S
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void KeyDownEvent(object sender, KeyEventArgs e);
    }
}

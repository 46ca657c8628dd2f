/*
 * Help service: a Windows Forms HelpEventHandler, a call that opens help by ID, and one that
 * returns embedded help for several IDs as a string in a chosen format.
 */
using System.Windows.Forms;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
  public interface NiHilfe
  {
    HelpEventHandler HilfeEventHandler{ get;}
    void HilfeAufrufen(string pHelpID);

    string EmbeddedHilfeAbrufen(string[] pEmbeddedHilfeIDs, Common.Enumerations.NeEmbeddedHilfeAusgabeFormate pEmbeddedHilfeAusgabeFormat);
  }
}

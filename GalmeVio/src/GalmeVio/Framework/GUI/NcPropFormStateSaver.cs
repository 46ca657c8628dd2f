/*
 * Stores a form's window state, position and size as settings of the general process, under the
 * instance name given to the constructor. Each getter passes a fallback value and a lambda naming
 * the property to the base class's EigenschaftLaden, and each setter reports the new value through
 * EigenschaftGeandert. The fallbacks are Normal for the state, 0 and 0 for the position, and 800
 * by 600 for the size.
 */
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI {
  
  // ReSharper disable UnusedMember.Global
  public class NcPropFormStateSaver : NcEinstellungen {
    public NcPropFormStateSaver (string pInstanz) : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang, pInstanz){}

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public FormWindowState FormWindowState {
      get { return this.EigenschaftLaden(FormWindowState.Normal, () => FormWindowState); }
      set { this.EigenschaftGeandert(() => FormWindowState, value); }
    }

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public int FormXPosition {
      get { return this.EigenschaftLaden(0, () => FormXPosition); }
      set { this.EigenschaftGeandert(() => FormXPosition, value); }
    }

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public int FormYPosition {
      get { return this.EigenschaftLaden(0, () => FormYPosition); }
      set { this.EigenschaftGeandert(() => FormYPosition, value); }
    }

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public int FormBreite {
      get { return this.EigenschaftLaden(800, () => FormBreite); }
      set { this.EigenschaftGeandert(() => FormBreite, value); }
    }

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
    public int FormHoehe {
      get { return this.EigenschaftLaden(600, () => FormHoehe); }
      set { this.EigenschaftGeandert(() => FormHoehe, value); }
    }
  }
}

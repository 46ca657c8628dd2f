/*
 * Base for interfaces: it holds a name, a display label, an event list of item groups and a flag
 * for whether new groups may be created, which only subclasses can set. The process tied to the
 * interface is resolved lazily from the environment's process registry.
 */
using System;
using GalmeVio.Interface;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using Framework.General;

namespace GalmeVio.Framework.Interface
{
  public abstract class NcInterface : NiInterface {
    #region Mitglieder

    private NiEventList<NiInterfaceItemGroup> mInterfaceItemGroups = new NcEventList<NiInterfaceItemGroup>();
    private Boolean mInterfaceItemGroupErstellenErlaubt = false;
    private NiVorgang mVorgang = null;

    #endregion

    #region Eigenschaften

    public String InterfaceName { get; private set; }
    public String InterfaceBezeichnung { get; private set; }
    public NiEventList<NiInterfaceItemGroup> InterfaceItemGroups {
      get {
        return this.mInterfaceItemGroups;
      }
    }
    public Boolean InterfaceItemGroupErstellenErlaubt {
      get {
        return this.mInterfaceItemGroupErstellenErlaubt;
      }
      protected set {
        this.mInterfaceItemGroupErstellenErlaubt = value;
      }
    }
    /// <summary>
    /// On first access this looks up a process for this interface and creates one if none is found;
    /// the result is cached, so later calls skip the registry.
    /// </summary>
    public NiVorgang Vorgang {
      get {
        if (mVorgang == null) {
          this.mVorgang = NcEnvironment.Vorgaenge.VorgangSuchen(this);
          if (mVorgang == null) {
            this.mVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen(this);
          }
        }
        return mVorgang;
      }
    }

    #endregion

    #region Konstruktoren

    public NcInterface(String pInterfaceName, String pInterfaceBezeichnung) {
      this.InterfaceName = pInterfaceName;
      this.InterfaceBezeichnung = pInterfaceBezeichnung;
    }

    #endregion

    #region Methoden

    /// <summary>
    /// Does nothing here; subclasses override it to add or remove groups.
    /// </summary>
    public virtual void NeueInterfaceItemGroupErstellen(String pName) { }

    public virtual void InterfaceItemGroupEntfernen(NiInterfaceItemGroup pInterfaceItemGroup) { }

    #endregion
  }
}

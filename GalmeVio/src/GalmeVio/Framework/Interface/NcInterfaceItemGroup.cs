/*
 * Base for a group of interface items that keeps the environment's global item list in step with
 * its own: additions to InterfaceItems are copied into NcEnvironment.InterfaceItems, and removals
 * are taken out again. The group's process, keyed by both interface and group, and its wizard are
 * created on first use and cached. A name-keyed settings dictionary is handed out by reference for
 * callers to fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Interface;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Interface.Wizard;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.WizardNeu;
using Framework.General;

namespace GalmeVio.Framework.Interface{
  public abstract class NcInterfaceItemGroup : NiInterfaceItemGroup {
    #region Mitglieder

    private Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen> mInterfaceItemGroupEinstellungen = new Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen>();
    private NiVorgang mVorgang = null;
    private NcInterfaceItemGroupWizardController mWizard = null;

    #endregion

    #region Eigenschaften

    public NiInterface Interface { get; private set; }
    /// <summary>
    /// Looks up the process for the pair of this interface and this group, and creates it when the
    /// lookup returns null; Interface must already be set.
    /// </summary>
    public NiVorgang VorgangItemGroup {
      get {
        if (mVorgang == null) {
          this.mVorgang = NcEnvironment.Vorgaenge.VorgangSuchen(this.Interface, this);
          if (mVorgang == null) {
            this.mVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen(this.Interface, this);
          }
        }
        return mVorgang;
      }
    }
    public String InterfaceItemGroupName { get; private set; }
    public String InterfaceItemGroupBezeichnung { get; private set; }
    public NiEventList<NiInterfaceItem> InterfaceItems { get; private set; }
    public Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen> InterfaceItemGroupEinstellungen {
      get {
        return this.mInterfaceItemGroupEinstellungen;
      }
    }
    /// <summary>
    /// The wizard controller is built with this group on first access and reused afterwards.
    /// </summary>
    public NiWizard Wizard {
      get {
        if (mWizard == null) {
          mWizard = new NcInterfaceItemGroupWizardController(this);
        }
        return mWizard;
      }
    }

    #endregion

    #region Konstruktoren

    public NcInterfaceItemGroup(String pInterfaceItemGroupName, String pInterfaceItemGroupBezeichnung, NiInterface pInterface) {
      this.InterfaceItemGroupName = pInterfaceItemGroupName;
      this.InterfaceItemGroupBezeichnung = pInterfaceItemGroupBezeichnung;
      this.Interface = pInterface;
      // The handlers are attached right after the list is created, so every item added or removed
      // later passes through them.
      this.InterfaceItems = new NcEventList<NiInterfaceItem>();
      this.InterfaceItems.ItemAddedEvent += new NdEventListItemDelegate<NiInterfaceItem>(InterfaceItems_ItemAddedEvent);
      this.InterfaceItems.ItemRemovedEvent += new NdEventListItemDelegate<NiInterfaceItem>(InterfaceItems_ItemRemovedEvent);
    }

    #endregion

    #region Ereignisbehandlungsroutinen

    void InterfaceItems_ItemAddedEvent(NiInterfaceItem pItem) {
      NcEnvironment.InterfaceItems.Add(pItem);
    }

    /// <summary>
    /// Removal is skipped when the global list does not hold the item, for example if it was
    /// already removed there.
    /// </summary>
    void InterfaceItems_ItemRemovedEvent(NiInterfaceItem pItem) {
      if (NcEnvironment.InterfaceItems.Contains(pItem)) {
        NcEnvironment.InterfaceItems.Remove(pItem);
      }
    }

    #endregion
  }
}

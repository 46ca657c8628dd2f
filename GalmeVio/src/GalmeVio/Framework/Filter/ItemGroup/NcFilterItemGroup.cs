using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.Filter.ItemGroup.Wizard;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Interface;
using Framework.General;
using GalmeVio.Filter.Export;
using GalmeVio.Filter.Import;

using GalmeVio.Framework.GUI.Wizard;

namespace GalmeVio.Framework.Filter.ItemGroup
{
  /// <summary>
  /// Holds the export filters of one item group and pairs them with import filters of the target
  /// items for every transfer job.
  /// </summary>
  public abstract class NcFilterItemGroup : NiFilterItemGroup
  {
    /// <summary>
    /// Das Interface-Item, welches diesen Filter verwendet
    /// </summary>
    private NiInterfaceItem mExportInterfaceItem;
    public NiInterfaceItem ExportInterfaceItem
    {
      get { return mExportInterfaceItem; }
    }

    /// <summary>
    /// Zugehörige Filterwizardcontroller
    /// </summary>
    private NcFilterItemGroupWizardController mWizard;

    /// <summary>
    /// Die Allgemeinen Einstellungen für den Filter
    /// </summary>
    private Dictionary<string, NdItemEinstellungErzeugen> mAllgemeineEinstellungen = null;
    public Dictionary<string, NdItemEinstellungErzeugen> AllgemeineEinstellungen
    {
      get
      {
        // Created on first access, so callers never receive null.
        if (mAllgemeineEinstellungen == null)
        {
          mAllgemeineEinstellungen = new Dictionary<string, NdItemEinstellungErzeugen>();
        }
        return mAllgemeineEinstellungen;
      }
    }

    /// <summary>
    /// Der Wizard zum Bearbeiten der Einstellungen dieser Itemgruppe
    /// </summary>
    public GalmeVio.Framework.GUI.WizardNeu.NiWizard Wizard
    {
      get
      {
        // The wizard controller is created only on first access and is then reused.
        if (mWizard == null)
        {
          mWizard = new NcFilterItemGroupWizardController((this as NiFilterItemGroup));
        }
        return mWizard;
      }
    }

    /// <summary>
    /// Die für diese Itemgruppe erstellten Export-Filter 
    /// </summary>
    private Dictionary<string, NiExportFilter> mVerfuegbareExportFilter = new Dictionary<string, NiExportFilter>();
    public Dictionary<string, NiExportFilter> VerfuegbareExportFilter
    {
      get { return mVerfuegbareExportFilter; }
    }
    
    /// <summary>
    /// Aktuell zu bearbeitende Vorgänge
    /// </summary>
    private Dictionary<long, NiExportFilterItem> mAktiveVorgaenge = new Dictionary<long, NiExportFilterItem>();
    public Dictionary<long, NiExportFilterItem> AktiveVorgaenge
    {
      get { return mAktiveVorgaenge; }
    }

    /// <summary>
    /// Aktuelle automatisierte Vorgänge
    /// Diese müssen zusätlich in diesem Extra Array verwaltet werden, da bei Automatisierten Vorgängen nicht jedes mal bei Löschen
    /// nach dem entsprechenden VorgangsItem gesucht werden kann.
    /// </summary>
    private Dictionary<long, NiExportFilterItem> mAktiveAutomatisierteVorgaenge = new Dictionary<long, NiExportFilterItem>();
     
    private string mFilterName = string.Empty;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pExportInterfaceItem">Das Interface-Item, welches diesen Filter verwendet</param>
    /// <param name="pFilterName">Name des Filters</param>
    public NcFilterItemGroup(NiInterfaceItem pExportInterfaceItem, string pFilterName)
    {
      mExportInterfaceItem = pExportInterfaceItem;
      mFilterName = pFilterName;
    }

    #region Methoden
    protected void Initialisieren()
    {
      // Must run after the derived class has registered its export filters, because the initial
      // pass pairs filters immediately.
      RegistriereAnInterfaceItemListen();
    }

    private void InterfaceItems_ItemAddedEvent(NiInterfaceItem pItem)
    {
      // All errors are ignored, so one failing item does not stop the handling of the other items.
      try
      {
        List<NiVorgang> vorgaenge = NcEnvironment.Vorgaenge.VorgaengeSuchen(ExportInterfaceItem.InterfaceItemGroup.Interface,
                                                                             ExportInterfaceItem.InterfaceItemGroup,
                                                                             ExportInterfaceItem,
                                                                             pItem.InterfaceItemGroup.Interface,
                                                                             pItem.InterfaceItemGroup,
                                                                             pItem);
        foreach (NiVorgang vorgang in vorgaenge)
        {
          ExportFilterItemErstellen(vorgang);
        }
      }
      catch (GalmeVio.Framework.General.Exceptions.NexAppSettingNichtGefunden)
      {}
      catch
      {}
    }

    private void InterfaceItems_ItemRemovedEvent(NiInterfaceItem pItem)
    {
    }

    /// <summary>
    /// registriert an die Liste der sendbaren Interfaceitems lauscht auf Hinzufügen und Löschen
    /// </summary>
    private void RegistriereAnInterfaceItemListen()
    {
      try
      {
        //Wird für jedes neu hinzugekommene InterfaceItem aufgerufen
        NcEnvironment.InterfaceItems.ItemAddedEvent += new NdEventListItemDelegate<NiInterfaceItem>(InterfaceItems_ItemAddedEvent);
        NcEnvironment.InterfaceItems.ItemRemovedEvent += new NdEventListItemDelegate<NiInterfaceItem>(InterfaceItems_ItemRemovedEvent);

        //Initial alle InterfaceItems registrieren
        foreach (NiInterfaceItem item in NcEnvironment.InterfaceItems)
        {
          InterfaceItems_ItemAddedEvent(item);
        }
      }
      catch (Exception ex)
      {
        NcEnvironment.Log.Error(ex, false, ex.Message);
      } 
    }

    /// <summary>
    /// Fügt einen Exportfilter für diese Itemgruppe hinzu
    /// </summary>
    /// <param name="pVorgangsArt"></param>
    /// <param name="pFiltername"></param>
    /// <param name="pZielFilterTyp"></param>
    /// <param name="pRechteKey"></param>
    /// <param name="pExportFilterErstellenDelegate"></param>
    /// <param name="pAllgemeineIEinstellungen"></param>
    protected void AddExportFilter(NeVorgangsArten pVorgangsArt,
                                    string pFiltername,
                                    Type pZielFilterTyp,
                                    string pRechteKey,
                                    NdNeuenExportFilterErstellen pExportFilterErstellenDelegate,
                                    Dictionary<string, UserControl> pAllgemeineIEinstellungen)
    {
      NcExportFilter item = new NcExportFilter();
      item.VorgangsArt = pVorgangsArt;
      item.Filtername = pFiltername;
      item.ZielFilterTyp = pZielFilterTyp;
      item.RechteKey = pRechteKey;
      item.ExportFilterErstellenDelegate = pExportFilterErstellenDelegate;

      // Filter names must be unique; Add throws on a duplicate. The general settings argument is
      // not used.
      mVerfuegbareExportFilter.Add(pFiltername, item);
    }

    /// <summary>
    /// Bestimmt ob der angegeben Filter im Moment aktiv ist
    /// </summary>
    /// <param name="pExportFilter"></param>
    /// <returns></returns>
    private NeRechteStatus PruefenObExportFilterAktiv(NcExportFilter pExportFilter)
    {
      // Rights are checked on every call, so changing a right affects the next pairing.
      return NcEnvironment.Rechteverwaltung.PruefeRecht(pExportFilter.RechteKey, this.ToString());
    }

    /// <summary>
    /// Prüft ob das Interfaceitem einen passenden Import-Filter anbietet
    /// </summary>
    /// <param name="pInterfaceItem">
    /// zu prüfendes Interfaceitem
    /// </param>
    private bool PassendeImportFilterVorhanden(NiInterfaceItem pInterfaceItem)
    {
      foreach (NcExportFilter item in mVerfuegbareExportFilter.Values)
      {
        if (pInterfaceItem.VerfuegbareImportFilter.ContainsKey(item.ZielFilterTyp))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Erstellt die Export/Import-Filterpärchen für einen Vorgang
    /// </summary>
    /// <param name="pVorgang">
    /// Vorgang für den die Filter erstellt werden
    /// </param>
    public void ExportFilterItemErstellen(NiVorgang pVorgang)
    {
      // A filter is paired only when the job type matches, the target item offers the target
      // filter type and the right is present. A job gets one pair: the first filter that matches.
      foreach (NcExportFilter filterItemErzeuger in mVerfuegbareExportFilter.Values)
      {
        //Export Filter mit ImportFilter zum erstellen des Export/Import-Filterpärchens anlegen
        if (!mAktiveVorgaenge.ContainsKey(pVorgang.VorgangsID)
          && filterItemErzeuger.VorgangsArt == pVorgang.VorgangsArt
          && pVorgang.ImportInterfaceItem.VerfuegbareImportFilter.ContainsKey(filterItemErzeuger.ZielFilterTyp)
          && PruefenObExportFilterAktiv(filterItemErzeuger) == NeRechteStatus.aktiv)
        {
          //Neues Filterpärchen erstellen
          NcExportFilterController exportFilter = (NcExportFilterController)filterItemErzeuger.ExportFilterErstellenDelegate(pVorgang, false);
          if (exportFilter != null)
          {
            exportFilter.FilterController = this;


            mAktiveVorgaenge.Add(pVorgang.VorgangsID, exportFilter);


            //Zum Export-Filter sammelt der Import-Filter die Opertionen ein die er zusätzlich ausüben soll.
            NiImportFilterItem importFilter = pVorgang.ImportInterfaceItem.VerfuegbareImportFilter[filterItemErzeuger.ZielFilterTyp](pVorgang, exportFilter);
            exportFilter.ImportFilterSetzen(importFilter);

            // Archiving jobs get no second filter pair for automated runs.
            if (pVorgang.VorgangsArt != NeVorgangsArten.Archivierung)
            {
              //Für den Automatisierten Lauf
              NcExportFilterController exportFilter2 = (NcExportFilterController)filterItemErzeuger.ExportFilterErstellenDelegate(pVorgang, true);
              if (exportFilter2 != null)
              {
                mAktiveAutomatisierteVorgaenge.Add(pVorgang.VorgangsID, exportFilter2);

                //Zum Export-Filter sammelt der Import-Filter die Opertionen ein die er zusätzlich ausüben soll.
                NiImportFilterItem importFilter2 = pVorgang.ImportInterfaceItem.VerfuegbareImportFilter[filterItemErzeuger.ZielFilterTyp](pVorgang, exportFilter2);
                exportFilter2.ImportFilterSetzen(importFilter2);
                NcEnvironment.Automatisierung.AutomatischenVorgangHinzufuegen(pVorgang, exportFilter2);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Entfernt einen ExportFilterItem
    /// </summary>
    /// <param name="pExportFilterItem"></param>
    public void ExportFilterItemEntfernen(NiExportFilterItem pExportFilterItem)
    {
      // Exportfilter entfernen
      if (mAktiveVorgaenge.ContainsKey(pExportFilterItem.Vorgang.VorgangsID))
      {
        // The ContainsKey guards make removal of an unknown job a no-op.
        mAktiveVorgaenge.Remove(pExportFilterItem.Vorgang.VorgangsID);
      }

      // Exportfilter entfernen
      if (mAktiveAutomatisierteVorgaenge.ContainsKey(pExportFilterItem.Vorgang.VorgangsID))
      {
        mAktiveAutomatisierteVorgaenge.Remove(pExportFilterItem.Vorgang.VorgangsID);
      }

      // Automation is told to remove the job even when no automated filter was recorded for it.
      NcEnvironment.Automatisierung.AutomatischenVorgangEntfernen(pExportFilterItem.Vorgang);
    }
    #endregion
  }
}

/*
 * Hosts the widget pages for one module inside a Windows Forms parent. Nothing is loaded until the
 * startup event fires. The handler first finds or creates this container's database row to get
 * WidgetContainerID, then registers with the app manager, then loads or creates the pages and
 * shows the first one. Each page receives this container and builds its own widgets as soon as it
 * is constructed. Any failure in this chain is logged instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Apps.Db;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Apps.Widgets
{
  public partial class NcWidgetContainer : UserControl, NiWidgetContainer
  {
    public int WidgetContainerID { get; private set; }
    public string Modul { get; set; }
    public NiVorgang Vorgang { get; set; }
    public System.Windows.Forms.Control ParentControl { get; private set; }
    List<NcWidgetContainerSeite> mWidgetContainerSeiten = new List<NcWidgetContainerSeite>();

    public NcWidgetContainer(System.Windows.Forms.Control pParentControl)
    {
      InitializeComponent();

      ParentControl = pParentControl;

      // Database access and registration wait until startup, so Modul and Vorgang can be set after
      // construction.
      NcEnvironment.StartUpShutDown.StartupEvent += StartUpShutDown_StartupEvent;
    }

    void StartUpShutDown_StartupEvent()
    {
      try
      {
        // Must run first, because the new default page below is stored with WidgetContainerID.
        WidgetContainerIDAbrufen();
        NcEnvironment.AppManager.WidgetContainerRegistrieren(this);
        WidgetContainerSeitenErstellen();
        // Only the first page is shown. The list is never empty here: either stored pages were
        // loaded, or a default page was created, or an exception was thrown.
        grdWidgetContainerSeiten.Children.Add(mWidgetContainerSeiten[0]);
      }
      catch (Exception ex)
      {
        // The error is logged and not thrown again, so a failed container stays empty and does not
        // stop startup.
        NcEnvironment.Log.Error(Vorgang, ex, false, "Fehler beim Erstellen des Widgetcontainers: {0}", ex.Message);
      }
    }

    void WidgetContainerIDAbrufen()
    {
      NiSQLAnbieter lDBInstanz = General.Speicher.NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
      NcDbWidgetContainer lDb = new NcDbWidgetContainer(lDBInstanz);
      try
      {
        NiVorgang lVorgang = Vorgang;
        // Without a Vorgang, a Vorgang with ID 0 is used for both the lookup and the insert.
        if (lVorgang == null)
          lVorgang = new NcVorgang(0);
        NcDoWidgetContainer lWidget = lDb.WidgetContainerAbrufen(lVorgang, Modul);
        if (lWidget != null)
          WidgetContainerID = lWidget.ID.Value;
        else
        {
          // No row exists for this module yet. A new row is inserted and then read back, because
          // the ID is only known after the insert.
          lWidget = new NcDoWidgetContainer();
          lWidget.Modul = Modul;
          lWidget.VorgangsID = Convert.ToInt32(lVorgang.VorgangsID);
          lDb.Insert(lWidget);
          lWidget = lDb.WidgetContainerAbrufen(lVorgang, Modul);
          WidgetContainerID = lWidget.ID.Value;
        }
      }
      catch (Exception ex)
      {
        // Database errors are wrapped in NexException and reach the startup handler, which logs
        // them.
        throw new NexException(ex, "Fehler beim Anlegen des WidgetContainers: {0}", ex.Message);
      }
    }

    void WidgetContainerSeitenErstellen()
    {
      NiSQLAnbieter lDBInstanz = General.Speicher.NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
      NcDbWidgetContainerSeiten lDb = new NcDbWidgetContainerSeiten(lDBInstanz);
      try
      {
        IList<NcDoWidgetContainerSeiten> lSeiten = lDb.WidgetContainerSeitenAbrufen(this);
        if (lSeiten != null && lSeiten.Count > 0)
        {
          foreach (NcDoWidgetContainerSeiten lSeite in lSeiten)
            EinzelneWidgetContainerSeiteErstellen(lSeite.Bezeichnung, lSeite.ID.Value, lSeite.Position.Value);
        }
        else
        {
          // A container without stored pages gets one page, "Cockpit" at position 0. It is stored,
          // then read back by name to get its ID.
          NcDoWidgetContainerSeiten lSeite = new NcDoWidgetContainerSeiten();
          lSeite.WidgetContainerID = WidgetContainerID;
          lSeite.Bezeichnung = "Cockpit";
          lSeite.Position = 0;
          lDb.Insert(lSeite);
          lSeite = lDb.WidgetContainerSeiteAbrufen(this, lSeite.Bezeichnung);
          EinzelneWidgetContainerSeiteErstellen(lSeite.Bezeichnung, lSeite.ID.Value, lSeite.Position.Value);
        }
      }
      catch (Exception ex)
      {
        throw new NexException(ex, "Fehler beim Anlegen der WidgetContainer-Seiten: {0}", ex.Message);
      }
    }

    void EinzelneWidgetContainerSeiteErstellen(string pBezeichnung, int pID, int pPosition)
    {
      // The page loads its apps in its constructor, so every page is filled when it is created,
      // whether it is shown or not.
      NcWidgetContainerSeite lWidgetContainerSeite = new NcWidgetContainerSeite(this, pBezeichnung, pID, pPosition);
      mWidgetContainerSeiten.Add(lWidgetContainerSeite);
    }
  }
}

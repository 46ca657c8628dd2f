/*
 * One page of a widget container: a grid of app widget frames with snapping and overlap checks.
 * The constructor loads the page's stored apps from the app manager and then always adds an
 * AppManager app as a 50×50 tile at 0,0. New apps are placed at X 50, Y 0, right of that tile.
 * Widgets call back here to report state changes, snap positions and sizes to a 50-unit grid, and
 * ask whether a move or resize leaves the frame free of overlap.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

using GalmeVio.Framework.General;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Apps.Widgets
{
  /// <summary>
  /// Interaktionslogik für NcWidgetContainerSeite.xaml
  /// </summary>
  public partial class NcWidgetContainerSeite : UserControl, NiWidgetContainerSeite
  {
    List<NiApp> mApps = new List<NiApp>();
    NiWidgetContainer mWidgetContainer;

    public int WidgetContainerSeitenID { get; private set; }
    public int Position { get; private set; }
    public string Bezeichnung { get; private set; }    
    public UserControl WidgetContainerSeiteUserControl { get { return this; } }
    public NiWidgetContainer WidgetContainer { get { return mWidgetContainer; } }

    public NcWidgetContainerSeite(NiWidgetContainer pWidgetContainer, string pBezeichnung, int pID, int pPosition)
    {
      InitializeComponent();

      WidgetContainerSeitenID = pID;
      Bezeichnung = pBezeichnung;
      Position = pPosition;
      mWidgetContainer = pWidgetContainer;

      AppsLaden();
    }

    void AppsLaden()
    {
      try
      {
        List<NiApp> lApps = NcEnvironment.AppManager.AppsLaden(this);
        if (lApps != null)
        {
          foreach (NiApp lApp in lApps)
            EinzelnesWidgetPositionieren(lApp);
        }
      }
      catch (Exception ex)
      {
        throw new NexException(ex, "Fehler beim Anlegen der Widgets: {0}", ex.Message);
      }
      // Not stored with the page; it is created again on every load, outside the try, so its
      // errors are not wrapped.
      NiApp lAppManager = NcEnvironment.AppManager.AppErstellen(this, "AppManager");
      lAppManager.Widget.X = 0;
      lAppManager.Widget.Y = 0;
      lAppManager.Widget.Hoehe = 50;
      lAppManager.Widget.Breite = 50;
      EinzelnesWidgetPositionieren(lAppManager);
    }

    public void AppErstellen(string pTyp)        
    {
      NiApp lApp = NcEnvironment.AppManager.AppErstellen(this, pTyp);
      lApp.Widget.X = 50;
      lApp.Widget.Y = 00;
      EinzelnesWidgetPositionieren(lApp);
    }

    public void AppLoeschen(NiApp pApp)
    {
      NcEnvironment.AppManager.AppLoeschen(pApp);
      // The app manager deletes the app first, then its frame leaves the grid. The app stays in
      // mApps.
      grdWidgets.Children.Remove(pApp.Widget.WidgetRahmen as NcWidgetRahmen);
    }

    void EinzelnesWidgetPositionieren(NiApp pApp)
    {      
      grdWidgets.Children.Add(pApp.Widget.WidgetRahmen as NcWidgetRahmen);
      mApps.Add(pApp);
    }
    
    public void WidgetZustandGeandert(NiWidget pWidget)
    {
      NcEnvironment.AppManager.AppGeandert(pWidget.App);
    }

    public int NextWidgetLocation(int pX)
    {
      // Rounds to the nearest multiple of 50. Math.Round sends halves to the even value: 74→50,
      // 75→100, 125→100.
      int lMod = (int)Math.Round(pX / 50.0, 0);
      return lMod * 50;
    }

    public int NextWidgetSize(int pX)
    {
      int lMod = (int)Math.Round(pX / 50.0, 0);
      lMod = lMod * 50;
      // A size never goes below one grid cell: 20 rounds to 0 and becomes 50.
      if (lMod == 0)
        return 50;
      else
        return lMod;
    }

    public bool VerschiebenErlaubt(UserControl pUserControl)
    {
      // The frame's box comes from its Width/Height and its top-left Margin, with fractions cut
      // off.
      System.Drawing.Rectangle lR = new System.Drawing.Rectangle();
      lR.Height = (int)pUserControl.Height;
      lR.Width = (int)pUserControl.Width;
      lR.X = (int)pUserControl.Margin.Left;
      lR.Y = (int)pUserControl.Margin.Top;

      // Negative positions or zero or negative sizes are rejected before other frames are checked.
      if (lR.X < 0 || lR.Y < 0 || lR.Width <= 0 || lR.Height <= 0)
        return false;

      foreach (UIElement lChild in grdWidgets.Children)
      {
        // The moved frame itself is skipped. Elements that are not frames are ignored.
        if (lChild is NcWidgetRahmen && lChild != pUserControl)
        {
          System.Drawing.Rectangle lRC = new System.Drawing.Rectangle();
          lRC.Height = (int)(lChild as NcWidgetRahmen).Height;
          lRC.Width = (int)(lChild as NcWidgetRahmen).Width;
          lRC.X = (int)(lChild as NcWidgetRahmen).Margin.Left;
          lRC.Y = (int)(lChild as NcWidgetRahmen).Margin.Top;
          // IntersectsWith needs real overlap, so frames that only touch, such as one at X 0 width
          // 50 and one at X 50, are allowed.
          if (lRC.IntersectsWith(lR))
          {
            return false;
          }            
        }        
      }
      return true;
    }
  }
}

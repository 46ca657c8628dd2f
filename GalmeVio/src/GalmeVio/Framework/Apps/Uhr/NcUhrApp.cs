/*
 * Keeps a clock app that raises UhrzeitGeandertEvent once a minute, close to each full minute. A
 * DispatcherTimer is started in the constructor, and each tick resets its interval to the seconds
 * left until the next minute, so the ticks stay aligned with the minute. The constructor is
 * private, so instances come only from AppErstellen, which RegisterApp passes to the app manager
 * as the factory for the type "Uhr".
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Threading;
using GalmeVio.Framework.General;
using MessageBox = System.Windows.MessageBox;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps.Uhr
{
  class NcUhrApp : NcApp
  {
    DispatcherTimer mTimer;

    internal delegate void NdUhrzeitGeandert();
    internal event NdUhrzeitGeandert UhrzeitGeandertEvent;

    NcUhrApp(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
      : base(pID)
    {
      Typ = "Uhr";

      Widget = new NcUhrWidget(this, pWidgetContainerSeite);
      mTimer = new DispatcherTimer();
      // The first tick comes at the next full minute, not 60 s from now: at 12:00:45 the interval
      // is 15 s.
      mTimer.Interval = new TimeSpan(0, 0, 0, 60 - DateTime.Now.Second);
      mTimer.Tick += Timer_Tick;
      mTimer.Start();
    }

    void Timer_Tick(object sender, EventArgs e)
    {
      // The interval is measured again on every tick, so a late tick does not push later ticks off
      // the minute. A tick at 12:01:02 sets 58 s.
      mTimer.Interval = new TimeSpan(0, 0, 0, 60 - DateTime.Now.Second);
      if (UhrzeitGeandertEvent != null)
        UhrzeitGeandertEvent();      
    }

    static internal void RegisterApp()
    {
      NcAppTyp lApp =  new NcAppTyp("Uhr", "Uhr", "App zur Anzeige der aktuellen Uhrzeit.", Properties.Resources.Automat_72x72, NeAppSichtbarkeit.Sichtbar, AppErstellen);
      NcEnvironment.AppManager.AppTypRegistrieren(lApp);      
    }
    
    /// <summary>
    /// Factory given to NcAppTyp in RegisterApp; the app manager calls it to create clock
    /// instances.
    /// </summary>
    static public NiApp AppErstellen(int pID, NiWidgetContainerSeite pWidgetContainerSeite)
    {
      return new NcUhrApp(pID, pWidgetContainerSeite);
    }

  }
}

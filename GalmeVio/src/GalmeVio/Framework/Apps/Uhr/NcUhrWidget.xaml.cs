/*
 * Shows the time as "HH:mm" in a DevExpress digital gauge and redraws it whenever the owning
 * NcUhrApp raises its minute event. The constructor subscribes to that event and then draws once,
 * so the widget shows the time at once instead of waiting for the first tick. Mouse events on the
 * gauge are passed to the surrounding widget frame, so the frame can react to clicks and drags on
 * the clock face.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Gauges;
using GalmeVio.Framework.General;
using System.Resources;
using System.Windows.Threading;
using Microsoft.Win32;
using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps.Uhr
{
  /// <summary>
  /// Interaction logic for NcUhrWidget.xaml
  /// </summary>
  public partial class NcUhrWidget : NcBaseWidget
  {
    NcUhrApp mUhrApp;

    /// <summary>
    /// False until the first time is drawn; it lets the first draw keep the gauge's animation.
    /// </summary>
    bool mErsteAnimationDurchgefuehrt;



    public NcUhrWidget()
    {
      InitializeComponent();
    }

    public NcUhrWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
      : base(pApp, pWidgetContainerSeite)
    {
      InitializeComponent();

      StandardBreite = 194;
      StandardHoehe = 94;

      GroesseAendernErlaubt = true;
      KonfigurierenErlaubt = true;
      LoeschenErlaubt = true;
      VerschiebenErlaubt = true;

      mUhrApp = pApp as NcUhrApp;
      mUhrApp.UhrzeitGeandertEvent += UhrzeitGeandert;

      // Draws the current time at once, without waiting for the first tick at the next full
      // minute.
      UhrzeitGeandert();
    }

    public override void RegisterEvents(NiWidgetRahmen pWidgetBase)
    {
      digitalGaugeControl.PreviewMouseUp += pWidgetBase.WidgetMouseUp;
      digitalGaugeControl.PreviewMouseDown += pWidgetBase.WidgetMouseDown;
      digitalGaugeControl.PreviewMouseMove += pWidgetBase.WidgetMouseMove;            
    }

    

    void UhrzeitGeandert()
    {
      // The first call, from the constructor, keeps the animation. Every later minute update turns
      // it off, so only the first display animates.
      if (!mErsteAnimationDurchgefuehrt)
        mErsteAnimationDurchgefuehrt = true;
      else
        digitalGaugeControl.EnableAnimation = false;
      // The 24-hour format shows 2:05 PM as "14:05".
      digitalGaugeControl.Text = DateTime.Now.ToString("HH:mm");
    }
  }
}

/*
 * Widget frame holding an app reference, WPF mouse down, move and up handlers with standard
 * event-handler signatures, and a PositionChanged event.
 */
using System;

namespace GalmeVio.Framework.Apps.Widgets
{
  public interface NiWidgetRahmen
  {
    NiApp App { get; }

    #region Events

    void WidgetMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e);
    void WidgetMouseMove(object sender, System.Windows.Input.MouseEventArgs e);
    void WidgetMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e);

    event EventHandler PositionChanged;

    #endregion
  }
}

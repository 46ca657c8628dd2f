/*
 * A widget has position and size as integers plus a default size, flags for which user actions it
 * allows, the WPF UserControl it shows, and links to its frame and its app.
 */
using System.Windows.Controls;

namespace GalmeVio.Framework.Apps.Widgets
{
  /// <summary>
  /// NiWidget
  /// </summary>
  public interface NiWidget
  {
    #region Properties
    int X { get; set; }
    int Y { get; set; }
    int Hoehe { get; set; }
    int Breite { get; set; }
    int StandardHoehe { get; }
    int StandardBreite { get; }
    bool VerschiebenErlaubt { get; }
    bool GroesseAendernErlaubt { get; }
    bool LoeschenErlaubt { get; }
    bool KonfigurierenErlaubt { get; }

    /// <summary>
    /// This is a WPF UserControl from System.Windows.Controls, not a Windows Forms control like the
    /// widget container's ParentControl.
    /// </summary>
    UserControl WidgetControl { get; }

    NiWidgetRahmen WidgetRahmen { get; }
    NiApp App { get; }
    #endregion

    #region Methoden

    /// <summary>
    /// Receives an NiWidgetRahmen, the same frame type the WidgetRahmen property returns.
    /// </summary>
    void RegisterEvents(NiWidgetRahmen pWidgetBase);

    /// <summary>
    /// Initialisiert das Widget (Daten für die Anzeige laden)
    /// </summary>
    void Initialisieren();
    #endregion
  }
}

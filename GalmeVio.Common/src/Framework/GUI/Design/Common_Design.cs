using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Design
{
  /// <summary>
  /// Der NiGUIDesign stellt das Standard GUI Design bereit. Es ist auf ein
  /// Standardaussehen eingeteilt und festgelegt
  /// </summary>
  public interface NiGUIDesgin
  {
    #region Properties

    /// <summary>
    /// Fixed areas of the main window layout.
    /// </summary>
    NiDesignBereich Menueleiste { get; }
    NiDesignBereich Toolbar { get; }
    NiDesignBereich Hauptmenue { get; }
    NiDesignBereich Mitte { get; }
    NiDesignBereich Logging { get; }
    NiDesignBereich Werbung { get; }
    NiDesignBereich StatusLeiste { get; }
    GalmeVio.Common.Framework.GUI.NiStatusAnzeige StatusAnzeige { get; }
    #endregion

    #region Methoden
    /// <summary>
    /// Brings the main window to the front.
    /// </summary>
    void ToFront();
    #endregion
  }

  /// <summary>
  /// Raised when the controls of an area change.
  /// </summary>
  public delegate void NdControlsGeandert();
  /// <summary>
  /// pSender is the area whose visibility changed.
  /// </summary>
  public delegate void NdVisibilityChanged(object pSender);

  /// <summary>
  /// One area of the main window; its content is given as Control, or through groups, tabs or
  /// properties.
  /// </summary>
  public interface NiDesignBereich
  {
    #region Properties
    event NdVisibilityChanged VisibilityChangedEvent;
    /// <summary>
    /// Control shown in the area.
    /// </summary>
    Control Control { get; set; }
    NiGroupControl Groups {get;}
    NiTabControl Tabs { get; }
    NiPropertyControl Properties { get; }
    bool Visible { get; set; }
    void ClearAllControls();
    #endregion
  }

  /// <summary>
  /// Interface zur Beschreibung eines Designcontrols
  /// </summary>
  public interface NiGroup : NiDesignControl
  {
    #region Properties
    System.Windows.Forms.Control Control { get; set; }
    NiTabControl Tabs { get;  }
    NiPropertyControl Properties { get;  }
    string Name { get; }
    string Text { get; }
    #endregion
    #region Methoden
    /// <summary>
    /// Redeclares ToString so implementations give it a meaningful text.
    /// </summary>
    string ToString();
    #endregion
  }

  /// <summary>
  /// Verwaltung von Gruppiungselementen mit den dazugehörigen Subcontrols
  /// </summary>
  public interface NiGroupControl : NiDesignControl
  {
    #region Properties
    /// <summary>
    /// Groups are reached by name; AddGroup sets the name and the visible text.
    /// </summary>
    NiGroup this[string pName] { get; }
    int Count { get; }
    NiGroup AddGroup(string pName, string pText);
    void RemoveGroup(string pName);


    /// <summary>
    /// Check this before the indexer or RemoveGroup when a group may not exist.
    /// </summary>
    bool ContainsGroup(string pName);
    #endregion
  }

  /// <summary>
  /// Interface zur Beschreibung eines Designcontrols
  /// </summary>
  public interface NiDesignControl
  {
    #region Properties

    event NdControlsGeandert ControlsGeandertEvent;

    /// <summary>
    /// Controle welches im aktuell zugeordneten UI-Container angezeigt wird
    /// </summary>
    Control VisibleControl { get; }
    #endregion
    #region Methoden

    void ClearAllControls();

    /// <summary>
    /// Called after the control has been shown.
    /// </summary>
    void OnControlAngezeigt();

    /// <summary>
    /// Called before the control is left; returning false is meant to keep the user on the control.
    /// </summary>
    bool BeforeControlVerlassen();
    #endregion
  }
}

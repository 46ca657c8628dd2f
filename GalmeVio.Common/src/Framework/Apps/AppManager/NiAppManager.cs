/*
 * App manager contract: it keeps the registered app types, loads or creates apps for one widget
 * container page, registers widget containers, and is told when an app changes or is deleted.
 */
using System.Collections.Generic;
using GalmeVio.Framework.Apps.Widgets;

namespace GalmeVio.Framework.Apps.AppManager
{
  /// <summary>
  /// App Manager Interface fuer das Laden von Apps u.a.
  /// </summary>
  public interface NiAppManager
  {
    #region Properties

    List<NiAppTyp> AppTypen { get; }

    #endregion

    #region Methoden

    List<NiApp> AppsLaden(NiWidgetContainerSeite pWidgetContainerSeite);

    NiApp AppErstellen(NiWidgetContainerSeite pWidgetContainerSeite, string pType);

    void WidgetContainerRegistrieren(NiWidgetContainer pWidgetContainer);
    void AppGeandert(NiApp pApp);
    void AppLoeschen(NiApp pApp);
    void AppTypRegistrieren(NiAppTyp pAppTyp);
    #endregion
  }
}

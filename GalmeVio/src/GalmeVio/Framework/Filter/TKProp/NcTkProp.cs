using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Common.Enumerations;


namespace GalmeVio.Framework.Filter.TKProp
{
  /// <summary>
  /// Abstrakte Klasse zur Bearbeitung der TK-Eigenschaften
  /// </summary>
  public abstract class NcTkProp : NcEinstellungen, NiTkProp
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pVorgang"></param>
    public NcTkProp(NiVorgang pVorgang)
      : base(pVorgang)
    {
    }

    /// <summary>
    /// TOs in Abhängigkeit von gesetzen Eigenschaften konfigurieren
    /// </summary>
    /// <param name="pTOs">der zu konfigurierende TO(s)</param>
    public abstract void TOsKonfigurieren(object pTOs);


    /// <summary>
    /// testet wert auf bestimmt eigenschaften (teilweise mit enumeration logik)
    /// wenn anything -> anything und altersckutus
    /// </summary>
    /// <param name="pTKWert">zu testender bit wert</param>
    protected NeToMemberStatus TKSetzen(NeToMemberStatus pTKWert,
                                        bool pWertTransferieren)
    {
      if (pWertTransferieren)
      {
        // When transferring, any value with the Gesetzt bit set becomes Transferieren;
        // otherwise only the exact value Transferieren returns to Gesetzt.
        if (NcEnumHelper.IsSet( pTKWert, NeToMemberStatus.Gesetzt))
        {
          return NeToMemberStatus.Transferieren;
        }
      }
      else
      {
        if (pTKWert == NeToMemberStatus.Transferieren)
        {
          return NeToMemberStatus.Gesetzt;
        }
      }

      return pTKWert;
    }

    /// <summary>
    /// testet ob feld des formulars angezeigt werden soll
    /// feld wird angezeigt wenn entweder felder eigenschaft anzeigen oder feldwert mit true belegt ist
    /// </summary>
    /// <param name="pFeldWert">bool wert kommt aus dma</param>
    /// <param name="pFeldAnzeigen">bool wert kommt aus dma</param>
    /// <param name="pFeldAnzeigenNeu">true wenn feld angezeigt werden soll sonst false</param>
    public bool TKFeldAnzeigenSetzen(bool pFeldWert, bool pFeldAnzeigen, bool pFeldAnzeigenNeu)
    {
      // The new display value applies if the field was shown or has a value set; otherwise the
      // field stays hidden (false).
      if (pFeldAnzeigen)
      {
        return pFeldAnzeigenNeu;
      }
      else
      {
        if (pFeldWert)
        {
          return pFeldAnzeigenNeu;
        }
      }

      return pFeldAnzeigen;
    }

    #region NiTkProp Member

    /// <summary>
    /// Láde die Eigenschaften aus der Konfportdatei denn letzte aus der Datenbank
    /// </summary>
    public void EinstellungenLaden()
    {
      // Loads with false passed to the base loader.
      base.EinstellungenLaden(false);
    }

    /// <summary>
    /// Schreibt die Eigenschaften in die Konfportdatei
    /// </summary>
    public void EinstellungenSpeichern()
    {
      base.EinstellungenSpeichern();
    }

    #endregion
  }
}

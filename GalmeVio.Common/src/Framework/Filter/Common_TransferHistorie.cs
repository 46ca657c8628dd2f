/*
 * Transfer history contract: entries are saved per NiVorgang with a key string, read back for a
 * process either whole or between two DateTime bounds, shown via Show, and an event without
 * arguments signals a saved entry.
 */
using System;
using System.Collections.Generic;
using Ni = GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter
{
  public delegate void NdTransferHistorienEintragGespeichert();

  public interface NiTransferHistorie
  {
    void EinzelEintragSpeichern(NiVorgang pVorgang, string pSchluesse);
    void EintragSpeichern(NiVorgang pVorgang, string pSchluesse);

    List<string> EintragAbrufen(NiVorgang pVorgang);
    List<string> EintraegeAbrufen(NiVorgang pVorgang, DateTime pVon, DateTime pBis);
    void Show();

    event NdTransferHistorienEintragGespeichert TransferHistorienEintragGespeichertEvent;
  }
}

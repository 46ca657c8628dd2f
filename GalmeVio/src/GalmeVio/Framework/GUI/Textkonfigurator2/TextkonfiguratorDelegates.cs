/*
 * Callback signatures for the second text configurator. One loads settings from RTF text, a
 * variable list and a text length limit; others create or load a text chain or load variables.
 */
using System.Collections.Generic;
using GalmeVio.Framework.GUI.TextKonfigurator;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    public delegate void EinstellungenLaden(string pRtfText, List<string> pTkListe, int pTextbegrenzung);

    public delegate void ErstelleTextKette(NcTextKette pTextKette);

    public delegate void LadeTextKette(NcTextKette pTextKette);

    public delegate void LadeVariablen(List<string> pTkListe);
}

/*
 * Callback signature that passes string info data and per-module nested string dictionaries.
 */
using System.Collections.Generic;

namespace GalmeVio.Framework.Dokumentation.Info
{
    public delegate void NdNeueInfoDatenVorhanden(Dictionary<string, string> pInfoDatenDic, Dictionary<string, Dictionary<string, string>> pModulDatenDic);
}

/*
 * Base that every import filter interface here extends: a progress event carrying one message
 * string, a step that fills an NiTkProp, and a start and end action pair.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Filter.TKProp;

namespace GalmeVio.Filter.Import
{
  public delegate void NdFortschrittsMeldung(string pMeldung);

  public interface NiImportFilterItem : NiFilterItem
  {
    event NdFortschrittsMeldung FortschrittsMeldung;

    /// <summary>
    /// pTkProp is passed by ref, so an implementation may assign a different NiTkProp to the
    /// caller's variable.
    /// </summary>
    void TkPropErstellen(ref NiTkProp pTkProp);
    void AktionStarten();
    void AktionBeenden();
  }
}

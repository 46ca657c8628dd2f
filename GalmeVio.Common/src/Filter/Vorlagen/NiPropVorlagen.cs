/*
 * Template store holding a string-to-string Vorlagen dictionary, a settable maximum template ID as
 * long, and a call that clears a property cache.
 */
using System.Collections.Generic;

namespace GalmeVio.Filter.Vorlagen
{
  public interface NiPropVorlagen
  {
    long MaximaleVorlagenID { get; set;}
    Dictionary<string, string> Vorlagen { get; set; }

    void PropertyCacheLeeren();
  }
}

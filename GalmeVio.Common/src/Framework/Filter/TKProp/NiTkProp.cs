/*
 * Single method that configures transfer objects passed as a plain object, so no concrete type is
 * fixed.
 */
using System.Windows.Forms;

namespace GalmeVio.Framework.Filter.TKProp
{
  public interface NiTkProp
  {
    void TOsKonfigurieren(object pTOs);
  }
}

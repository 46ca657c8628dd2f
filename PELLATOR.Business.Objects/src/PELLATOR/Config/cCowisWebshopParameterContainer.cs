using System;

namespace PELLATOR.Config
{
    /// <summary>
    /// Webshop-Konfiguration, die IBusinessService.GetShopConfiguration liefert.
    /// </summary>
    [Serializable]
    public class cCowisWebshopParameterContainer
    {
    }
}

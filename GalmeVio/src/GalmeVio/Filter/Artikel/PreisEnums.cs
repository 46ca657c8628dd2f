/*
 * Enums for price changes. The first says whether an increase is given in percent or in euros. The
 * second picks the decimal pattern a price is rounded to. Each member carries its display label
 * through NaFeldInformation.
 */
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
    public enum NePreisErhoehungsArten
    {
        [NaFeldInformation("%")]
        Prozent = 10,
        [NaFeldInformation("€")]
        Euro = 20,
    }

    /// <summary>
    /// Values step by 10 from 10, so the default value 0 is no member here and an unset field holds
    /// no rounding mode.
    /// </summary>
    public enum NePreisRundungsArten
    {
        [NaFeldInformation("x,99")]
        x_99 = 10,
        [NaFeldInformation("x,x9")]
        x_x9 = 20,
        [NaFeldInformation("x,x5")]
        x_x5 = 30,
        [NaFeldInformation("x,x0")]
        x_x0 = 40,
        [NaFeldInformation("x,50")]
        x_50 = 50,
        [NaFeldInformation("x,49")]
        x_49 = 60,
        [NaFeldInformation("x,00")]
        x_00 = 70,
        [NaFeldInformation("Nicht runden")]
        NichtRunden = 80,
    }
}

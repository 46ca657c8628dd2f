/*
 * Public text configurator enums numbered from 0: decimal separator, text or variable attribute,
 * letter case and variable kind.
 */
namespace GalmeVio.Framework.GUI.TextKonfigurator
{
    public enum NeDezimalTrenner
    {
        Punkt = 0,
        Komma = 1,
    }

    public enum NeTextAttributTyp
    {
        Text = 0,
        Variable = 1,
    }

    public enum NeTextAttributZeichenSchreibweise
    {
        Normal = 0,
        Gross = 1,
        Klein = 2,
    }

    public enum NeVariablenArt
    {
        Sonstiges = 0,
        Double = 1,
    }
}

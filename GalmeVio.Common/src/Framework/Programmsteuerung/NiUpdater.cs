/*
 * Contract with a single parameterless Update call that returns nothing.
 */
namespace GalmeVio.Framework.Programmsteuerung
{
    public interface NiUpdater
    {
        void Update();
    }
}

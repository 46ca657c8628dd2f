using System.Threading;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.TOs
{
    /// <summary>
    /// Basisklasse aller TOs. Jede Instanz vergibt sich beim Anlegen selbst eine im Programmlauf
    /// eindeutige ID (fortlaufend ab 1), über die die Datagrids ihre Zeilen den TOs zuordnen.
    /// </summary>
    public abstract class NcTo : NiTo
    {
        private static long mLetzteID;

        public long ID { get; private set; }

        protected NcTo()
        {
            ID = Interlocked.Increment(ref mLetzteID);
        }
    }
}

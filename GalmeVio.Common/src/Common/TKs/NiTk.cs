using GalmeVio.Common.Enumerations;

namespace GalmeVio.Common.TKs
{
    /// <summary>
    /// interface Testklasse TK
    /// </summary>
    public interface NiTk
    {
        /// <summary>
        /// New legt ein neues TK an.
        /// </summary>
        /// <returns></returns>
        NiTk New();

        /// <summary>
        /// TK wird in pCloneTK kopiert.
        /// </summary>
        /// <param name="pCloneTk"></param>
        void Clone(ref NiTk pCloneTk);

        /// <summary>
        /// Builds a TK from the given TOs that covers the highest member status found among them.
        /// </summary>
        NiTk MaximalesTKBestimmen(object[] TOs);
    }
}

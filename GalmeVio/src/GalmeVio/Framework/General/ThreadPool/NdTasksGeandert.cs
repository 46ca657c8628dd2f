/*
 * Internal parameterless callback delegate, used to signal task changes.
 */
namespace GalmeVio.Framework.General.ThreadPool
{
    internal delegate void NdTasksGeandert();
}

/*
 * Common base whose read-only long ID each NiTo-derived interface inherits.
 */
namespace GalmeVio.Common.TOs
{
	public interface NiTo
	{
		long ID { get; }
	}
}

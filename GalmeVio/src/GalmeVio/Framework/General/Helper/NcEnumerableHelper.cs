using System.Collections.Generic;
using System.Linq;

namespace GalmeVio.Framework.General.Helper
{
	// Klasse für verschiedene Enumerable-Tasks
	public static class NcEnumerableHelper
	{
		// Chunk aus Stack Overflow Beitrag
		public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> source, int chunksize)
		{
			// Source is re-enumerated for each chunk, and each Skip stacks on the previous ones,
			// so cost grows with the square of the chunk count on a lazy source.
			while (source.Any())
			{
				// Yielded chunks are lazy; enumerating one later still reads from the current
				// source.
				yield return source.Take(chunksize);
				source = source.Skip(chunksize);
			}
		}
	}
}

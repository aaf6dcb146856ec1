/*
 * Collection helpers for converting to lists, reordering by a sequence of ids, splitting into
 * fixed-size batches and picking the entity with the highest numeric row version. The ordering and
 * batching methods use yield, so their work runs only when the result is enumerated.
 */
using System.Collections;

namespace PelroTro.Interfaces.Extensions
{
    public static class EnumerableExtensions
    {
        public static List<T> AsList<T>(this IEnumerable<T> source) =>
            source is List<T> list ? list : source.ToList();

        public static List<T> AsList<T>(this IList source)
        {
            // Returns the same instance, not a copy, so later changes to the result also change
            // the source.
            if (source is List<T> list) return list;

            var returnVal = new List<T>();
            foreach (var item in source)
            {
                // Each element is cast to T, so an element of another type throws
                // InvalidCastException.
                returnVal.Add((T)item);
            }

            return returnVal;
        }

        public static IEnumerable<T> OrderBySequence<T, TId>(
            this IEnumerable<T> source,
            IEnumerable<TId> ordered,
            Func<T, TId> idSelector)
        {
            // With no ids, every source item is yielded in its original order, and the loop below
            // then yields nothing because ordered is empty.
            if(ordered.Count() == 0)
            {
                foreach (var item in source)
                    yield return item;
            }

            // Items are grouped by id, so items whose id is not in ordered are dropped and an id
            // listed twice yields its items twice; ids [3, 1] over items with ids 1, 2 and 3 yield
            // item 3, then item 1.
            var lookup = source.ToLookup(idSelector, t => t);
            foreach (var id in ordered)
                foreach (var t in lookup[id])
                    yield return t;
        }

        public static IEnumerable<IEnumerable<T>> ListInBatches<T>(this List<T> source, int size)
        {
            for (int start = 0; start < source.Count; start += size)
                yield return source.AsEnumerable().Skip(start).Take(size);
        }

        public static IEnumerable<IEnumerable<T>> InBatches<T>(this IEnumerable<T> source, int size)
        {
            // Each batch skips again from the start: 5 items with size 2 give batches of 2, 2 and
            // 1.
            for (int start = 0; start < source.Count(); start += size)
                yield return source.Skip(start).Take(size);
        }

        public static T GetNewestItem<T>(this IEnumerable<T> items) where T : IRadEntity
        {
            long? newest = null;

            T returnVal = default;

            foreach (var item in items)
            {
                if (item == null) continue;

                long? currentRowVersion = item.RowVersionNumeric;

                if (currentRowVersion == null) continue;

                // Strict greater-than keeps the first item on a tie, so row versions 5, 9, 9
                // return the first 9; null items are skipped, and an empty sequence returns
                // default.
                if (!newest.HasValue || currentRowVersion > newest)
                {
                    newest = currentRowVersion;

                    returnVal = item;
                }
            }

            return returnVal;
        }
    }
}

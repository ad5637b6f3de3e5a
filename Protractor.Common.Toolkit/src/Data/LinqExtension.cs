/*
 * Splits a sequence lazily into lists of batchSize items, with the last list holding any
 * remainder. A new list is started after each yield, so batches already handed out are not
 * changed. A batchSize of 0 yields one batch holding everything, since a list's count is never 0
 * right after an add.
 */
using System.Collections.Generic;

namespace Protractor.Common.Toolkit.Data
{
    public static class LinqExtension
    {
        #region [ Methods ]

        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> collection, int batchSize)
        {
            List<T> nextBatch = new List<T>(batchSize);
            foreach (T item in collection)
            {
                nextBatch.Add(item);
                if (nextBatch.Count == batchSize)
                {
                    yield return nextBatch;
                    nextBatch = new List<T>();
                }
            }
            if (nextBatch.Count > 0)
            {
                yield return nextBatch;
            }
        }

        #endregion
    }
}

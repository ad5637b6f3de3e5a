/*
 * Tracks a list of weighted progress items behind one lock and reduces them to a single fraction
 * between 0 and 1. Reads either copy or scan the list under the container lock, while each item
 * guards its own count updates with a separate lock. Each item's counts are multiplied by its
 * Weight, so items with larger totals or weights move the result more.
 */
using System;
using System.Collections.Generic;

namespace Protractor.Common.Toolkit.Data
{
    public class CalculatedProgress
    {
        public List<ProgressItem> Items
        {
            get
            {
                // Returns a new list filled under the lock, so callers can enumerate or change it
                // without racing other threads; the ProgressItem objects inside are shared, not
                // copied.
                lock (SyncRoot)
                {
                    List<ProgressItem> result = new List<ProgressItem>();
                    result.AddRange(_progressItems);
                    return result;
                }
            }
        }

        public ProgressItem ItemByName(string name)
        {
            lock (SyncRoot)
            {
                // Linear scan with ordinal string equality; the first item with a matching name
                // wins, and null means no match.
                foreach (var i in _progressItems)
                {
                    if (i.Name == name)
                    {
                        return i;
                    }
                }

                return null;
            }
        }

        public decimal CalculateProgress()
        {
            decimal currentProgress = 0;
            decimal maximumProgress = 0;
            bool complete = true;

            // Worked example: item A (total 10, current 5, weight 1) and item B (total 4, weight
            // 2, completed) give maximum 10 + 8 = 18 and current 5 + 8 = 13, so the result is
            // 13/18, about 0.72. A completed item counts in full whatever its CurrentCount holds.
            lock (SyncRoot)
            {
                foreach (var item in _progressItems)
                {
                    maximumProgress += item.TotalCount * item.Weight;

                    if (item.Completed)
                    {
                        currentProgress += item.TotalCount * item.Weight;
                    }
                    else
                    {
                        currentProgress += item.CurrentCount * item.Weight;
                        complete = false;
                    }
                }
            }

            // No incomplete item was seen, which includes an empty list, so the work is reported
            // as finished.
            if (complete)
            {
                return 1;
            }

            // Reports 0 when items are incomplete but every TotalCount × Weight is zero.
            if (maximumProgress == 0)
            {
                return 0;
            }

            return currentProgress / maximumProgress;
        }

        private readonly object SyncRoot = new object();

        private List<ProgressItem> _progressItems = new List<ProgressItem>();

        public class ProgressItem
        {
            public int CurrentCount = 0;
            public int TotalCount = 0;
            public bool Completed = false;

            public string Name = string.Empty;
            public decimal Weight = 1.0M;
            public TimeSpan Cost = TimeSpan.Zero;

            private readonly object SyncRoot = new object();

            public ProgressItem(string name, decimal weight, int totalCount)
            {
                Name = name;
                Weight = weight;
                CurrentCount = 0;
                TotalCount = totalCount;
                Completed = false;
                Cost = TimeSpan.Zero;
            }

            public void UpdateProgress(int currentCount, int totalCount)
            {
                // Sets both counts together under the item's own lock; Completed is not touched
                // here.
                lock (SyncRoot)
                {
                    CurrentCount = currentCount;
                    TotalCount = totalCount;
                }
            }
        }
    }
}

/*
 * Keeps per-license usage figures: hit, miss and error counts, a last-update time and a base time.
 * Every accessor calls EnsureLoaded before reading or writing a field, and every setter stores the
 * value and then calls Save, ignoring its result. DaysSinceUpdate derives an inclusive day count
 * from the last-update date, and IsEnabled caches DetectState's answer in cachedState.
 */
using System;

namespace Core
{
    sealed partial class UsageStatistics
    {
        /// <summary>
        /// Has no initializer, so it holds DateTime.MinValue unless set earlier; each new instance
        /// copies it into baseTime.
        /// </summary>
        static DateTime minDate;

        internal LicenseInfo owner;

        DateTime lastUpdated = DateTime.Now;

        DateTime baseTime = minDate;

        int hitCount = 0;

        int missCount = 0;

        int errorCount = 0;

        bool isDirty = false;
        internal bool isLocked = false;
        internal bool isHidden = false;
        /// <summary>
        /// -1 means not yet detected; IsEnabled then stores 1 or 0.
        /// </summary>
        internal int cachedState = -1;

        public UsageStatistics(LicenseInfo b)
        {
            owner = b;
        }

        internal DateTime LastUpdated()
        {
            EnsureLoaded();
            return lastUpdated;
        }

        internal DateTime BaseTime()
        {
            EnsureLoaded();
            return baseTime;
        }

        internal int HitCount()
        {
            EnsureLoaded();
            return hitCount;
        }

        internal void SetHitCount(int b)
        {
            EnsureLoaded();
            hitCount = b;
            bool c = Save();
        }

        internal int MissCount()
        {
            EnsureLoaded();
            return missCount;
        }

        internal void SetMissCount(int b)
        {
            EnsureLoaded();
            missCount = b;
            bool c = Save();
        }

        internal int DaysSinceUpdate()
        {
            EnsureLoaded();
            // Counts whole calendar days in local time, ignoring time of day, and the result is
            // inclusive: updated today gives 1, yesterday gives 2, and a future date or a gap over
            // 32767 days gives 32767.
            TimeSpan b = DateTime.Now.Date - LastUpdated().Date;
            int c = 0;
            if (b.Days < 0 || b.Days > 32767)
            {
                c = 32767;
            }
            else
            {
                c = b.Days + 1;
            }
            return c;
        }

        internal void SetLastUpdatedDaysAgo(int b)
        {
            EnsureLoaded();
            // Keeps the current time of day, so for b from 0 to 32767 DaysSinceUpdate then returns
            // b + 1.
            lastUpdated = DateTime.Now.AddDays(-b);
            bool q = Save();
        }

        internal int ErrorCount()
        {
            EnsureLoaded();
            return errorCount;
        }

        internal void SetErrorCount(int b)
        {
            EnsureLoaded();
            errorCount = b;
            bool c = Save();
        }

        // The store of these figures is not in the repository: nothing is loaded or saved (Save
        // answers false and leaves the figures dirty), and DetectState answers false, so
        // IsEnabled never enables.
        void EnsureLoaded()
        {
        }

        bool Save()
        {
            isDirty = true;
            return false;
        }

        bool DetectState()
        {
            return false;
        }

        internal bool IsEnabled()
        {
            // Detection runs once; later calls reuse the cached answer until cachedState is set
            // back to -1.
            if (cachedState == -1)
            {
                cachedState = DetectState() ? 1 : 0;
            }
            return cachedState == 1;
        }
    }
}

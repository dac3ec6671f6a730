using System;

namespace WELROFEN.TLL
{
    public static class Extensions
    {
        /// <summary>
        /// A date as an APL ⎕TS vector: year, month, day, hour, minute, second, millisecond.
        /// </summary>
        public static int[] DateTimeToIntVec(this DateTime dt)
        {
            return new int[] { dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond };
        }

        /// <summary>
        /// An APL ⎕TS vector back to a date; missing trailing elements count as 0 (month and day as 1).
        /// </summary>
        public static DateTime IntVecToDateTime(this int[] ts)
        {
            int At(int i, int missing) => i < ts.Length ? ts[i] : missing;
            return new DateTime(At(0, 1), At(1, 1), At(2, 1), At(3, 0), At(4, 0), At(5, 0), At(6, 0));
        }
    }
}

/*
 * Holds a fixed list of reserved 64-bit ids and draws ids from a caller-supplied generator,
 * retrying until the value is not on that list.
 */
using System;

namespace ProPresenter.DO.Settings
{
    public static class CollaborationPeerIds
    {
        private static readonly ulong[] Reserved = new ulong[]
        {
            0,
            1,
            2,
            10420,
            ulong.MaxValue,
        };

        public static bool IsReserved(ulong id) => Array.IndexOf(Reserved, id) >= 0;

        /// <summary>
        /// Loops without limit; a generator that only returns reserved values never lets it return.
        /// </summary>
        public static ulong Draw(Func<ulong> random)
        {
            ulong result;
            do
            {
                result = random();
            }
            while (IsReserved(result));
            return result;
        }
    }
}

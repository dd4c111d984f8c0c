using System;

namespace ValvaLor.Shared.Droid.Services
{
    public static class ByteOrderMarkExtensions
    {
        /// <summary>
        /// The bytes without a leading UTF-8 byte order mark (EF BB BF); other bytes come back as they are.
        /// </summary>
        public static byte[] CleanByteOrderMark(this byte[] data) =>
            data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? data.AsSpan(3).ToArray() : data;
    }
}

using Utility.Enums;

namespace Utility
{
    public static class UtilityClass
    {
        #region Public Methods

        /// <summary>
        /// Converts a size in binary megabytes or gigabytes to bytes; any fraction of a byte is
        /// dropped.
        /// </summary>
        public static long ConvertToBytes(double value, DataUnit unit)
        {
            double bytes = value * 1024 * 1024;
            if (unit == DataUnit.GB)
            {
                bytes *= 1024;
            }
            return (long)bytes;
        }

        #endregion Public Methods
    }
}

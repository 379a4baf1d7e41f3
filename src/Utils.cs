using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace NSEEOD_downloader
{
    public static class Utils
    {
        /// <summary>
        /// The text of a registry value, or "" when the value was never set.
        /// </summary>
        public static string GetString(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Fills a link format: {0} is the date, {1} the month's three-letter name in capitals
        /// (JAN), as the exchange's archive names its folders and files.
        /// </summary>
        public static string GetLinkFromFormatString(string link, DateTime date)
        {
            string month = date.ToString("MMM", CultureInfo.InvariantCulture).ToUpperInvariant();
            return string.Format(CultureInfo.InvariantCulture, link, date, month);
        }

        /// <summary>
        /// Reads the stream to its end and hands its bytes back as ASCII text.
        /// </summary>
        public static void ReadAllBytesFromStream(Stream stream, ref string text)
        {
            MemoryStream bytes = new MemoryStream();
            stream.CopyTo(bytes);
            text = Encoding.ASCII.GetString(bytes.ToArray());
        }
    }
}

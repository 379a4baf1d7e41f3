namespace NSEEOD_downloader
{
    public static class Constants
    {
        /// <summary>
        /// MetaStock ASCII header lines over the columns that each converter writes.
        /// </summary>
        public const string META_STOCK_ASCII_HEADER = "<TICKER>,<DTYYYYMMDD>,<OPEN>,<HIGH>,<LOW>,<CLOSE>,<VOL>";
        public const string META_STOCK_FO_ASCII_HEADER = "<TICKER>,<DTYYYYMMDD>,<OPEN>,<HIGH>,<LOW>,<CLOSE>,<VOL>,<OPENINT>";
    }
}

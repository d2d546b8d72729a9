namespace LibTLS.Tools
{
    /// <summary>
    /// Formats de date échangés avec l'application hôte.
    /// </summary>
    public static class DateTimeFormat
    {
        public const string yyyyMMdd = "yyyyMMdd";
        public const string yyyyMMddHHmmss = "yyyyMMddHHmmss";
    }
}

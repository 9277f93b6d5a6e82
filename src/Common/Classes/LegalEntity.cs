namespace JalteLio.Common.Classes
{
    /// <summary>
    /// The legal texts of one culture.
    /// </summary>
    public class LegalEntity
    {
        public string Culture { get; set; }
        public string Copyright { get; set; }
        public string TradeMark { get; set; }
        public string Url { get; set; }
    }
}

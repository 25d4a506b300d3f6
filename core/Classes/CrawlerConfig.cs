namespace BelneVo.Core.Classes
{
    /// <summary>
    /// A crawler config file (&lt;id&gt;.CrawlerConfig): how a crawler crawls.
    /// </summary>
    public class CrawlerConfig
    {
        public CrawlerConfig()
        {
            MaxPages = 100;
        }

        /// <summary>
        /// The most pages a crawler loads.
        /// </summary>
        public int MaxPages { get; set; }
    }
}

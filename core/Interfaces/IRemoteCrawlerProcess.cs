namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// What another program can ask of a running crawler process over IPC.
    /// </summary>
    public interface IRemoteCrawlerProcess
    {
        void LoadSiteConfig(string siteConfigId);
        void LoadCrawlerConfig(string crawlerConfigId);
        void Start();
        void Stop();
        void Pause();
    }
}

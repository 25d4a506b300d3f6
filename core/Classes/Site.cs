using System.Xml.Serialization;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// A site as its site config file (&lt;id&gt;.SiteConfig) names it.
    /// </summary>
    [XmlRoot("SiteConfig")]
    public class Site
    {
        public string Name { get; set; }
        public string StartUrl { get; set; }
    }
}

/*
 * Pairs a site with one page URL; both are set once, at construction.
 */
using System;

namespace BelneVo.Core.Classes
{
    public class Page
    {
        public Page(Site site, Uri url)
        {
            Site = site;
            Url = url;
        }

        public Site Site { get; private set; }
        public Uri Url { get; private set; }
    }
}

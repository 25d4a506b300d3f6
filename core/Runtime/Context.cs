using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// What a crawler works in: the page it starts from and the crawler itself.
    /// </summary>
    public class Context
    {
        public Context(Page page)
        {
            Page = page;
        }

        public Page Page { get; private set; }
        public ICrawler Crawler { get; internal set; }
    }
}

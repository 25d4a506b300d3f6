using System;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Interfaces
{
    public interface ICrawler
    {
        int Id { get; }
        string Url { get; }
        State State { get; }
        int PageCount { get; }
        double DownloadedBytes { get; }
        Context Context { get; }
        ActionEngine ActionEngine { get; }
        Browser Browser { get; }

        /// <summary>
        /// The process the crawler's browser runs in: this one, so its main window is the
        /// browser's window.
        /// </summary>
        Browser Process { get; }

        Exception Exception { get; }
        string Warning { get; }
    }
}

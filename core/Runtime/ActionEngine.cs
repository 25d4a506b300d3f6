using System;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// Runs a crawler's actions one at a time; CurrentAction is the one running, null while idle.
    /// </summary>
    public class ActionEngine
    {
        private int _lastId;

        public CrawlerAction CurrentAction { get; private set; }

        public void Run(string name, Action work)
        {
            CurrentAction = new CrawlerAction(++_lastId, name);
            try
            {
                work();
            }
            finally
            {
                CurrentAction = null;
            }
        }
    }

    public class CrawlerAction
    {
        public CrawlerAction(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
    }
}

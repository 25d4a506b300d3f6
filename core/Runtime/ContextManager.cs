/*
 * Creates contexts and announces creations and releases through events. It keeps no list of
 * contexts, so Release only raises ContextReleased, and a context released twice raises it twice.
 */
using System;
using BelneVo.Core.Classes;

namespace BelneVo.Core.Runtime
{
    public class ContextManager
    {
        public event EventHandler<ContextEventArgs> ContextCreated;
        public event EventHandler<ContextEventArgs> ContextReleased;

        internal Context Create(Page page)
        {
            var context = new Context(page);
            if (ContextCreated != null)
                ContextCreated(this, new ContextEventArgs(context));
            return context;
        }

        internal void Release(Context context)
        {
            if (ContextReleased != null)
                ContextReleased(this, new ContextEventArgs(context));
        }
    }
}

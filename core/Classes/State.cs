/*
 * Crawler lifecycle; Failed means the start page could not be loaded.
 */
namespace BelneVo.Core.Classes
{
    public enum State
    {
        Stopped,
        Running,
        Paused,
        Finished,
        Failed
    }
}

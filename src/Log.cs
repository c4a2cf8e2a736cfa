namespace Obsalin
{
    /// <summary>
    /// An entry of the session's log; the session keeps the list, and nothing writes to it yet.
    /// </summary>
    public class Log
    {
    }
}

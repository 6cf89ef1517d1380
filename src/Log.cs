/*
 * No member of Log is called yet, so it holds none.
 */
namespace Obsalin
{
    public class Log
    {
    }
}

/*
 * Stand-in for the program's string hiding: SERT is handed a hidden literal and its key, and this
 * stand-in decodes none of them but returns the text as it stands.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}

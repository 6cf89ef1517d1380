/*
 * No member of OlxUserData is called yet, so it holds none.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}

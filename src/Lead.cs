/*
 * No member of Lead is called yet, so it holds none.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}

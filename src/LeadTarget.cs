/*
 * No member of LeadTarget is called yet, so it holds none.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}

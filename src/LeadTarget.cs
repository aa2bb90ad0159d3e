/*
 * One target that a run looks for, an item of AppSession.Targets.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}

// Written from its callers: ReasonVO and RecommendationVO only create one with
// new ItemId() and pass it on the wire as a data member.
namespace Common
{
    public class ItemId
    {
    }
}

/*
 * Four int-backed guild ranks, Leader = 0 through Recruit = 3.
 */
namespace model.component.guild
{
    public enum GuildRank : int
    {
        Leader,
        Officer,
        Member,
        Recruit
    }
}

/*
 * Three int-backed recruitment statuses: Open = 0, ApplicationOnly = 1, InviteOnly = 2.
 */
namespace model.component.guild
{
    public enum GuildRecruitmentStatus : int
    {
        Open,
        ApplicationOnly,
        InviteOnly
    }
}

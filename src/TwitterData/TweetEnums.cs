/*
 * Tweet reply permissions and the ways one tweet can refer to another.
 */
namespace RennoLia.Shared.TwitterData
{
    public enum ReplySettings
    {
        Everyone,
        Followers,
        MentionnedUsers
    }

    public enum ReferenceType
    {
        Quoted,
        RepliedTo,
        Retweeted
    }
}

/*
 * Activity message data contract extending IMessageData with getMessage returning a string.
 */
namespace model.activity
{
    public interface IActivityFeedMessageData : haxe.lang.IHxObject, model.service.activity.IMessageData
    {
        string getMessage();
    }
}

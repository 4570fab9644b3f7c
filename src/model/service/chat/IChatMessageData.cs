/*
 * Chat message data that adds a message type and text to the sender id of activity message data.
 */
using haxe.lang;

using activity = model.service.activity;

namespace model.service.chat {
    public interface IChatMessageData : IHxObject, activity::IMessageData {
        
        ChatMessageType getType();
        
        string getMessage();

    }
}

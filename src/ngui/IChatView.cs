/*
 * Chat view that reports its current channel and refresh interval in seconds and reacts to
 * view-model updates.
 */
using model;
using haxe.lang;

namespace ngui {
public interface IChatView : IHxObject
{

	ChatChannel getCurrentChatChannel ();

	void onChatViewModelUpdated ();

	double getChatRefreshIntervalSeconds ();
}

}

/*
 * Holds the small function objects that ChatViewModel passes around as callbacks, predicates and
 * comparators over chat data. Each one gets its argument as a boxed object. When the object slot
 * holds Runtime.undefined, the value comes through the double slot instead, and the method boxes
 * and casts it. Captured values are stored in public fields by the constructor and read on every
 * call: a borrow component, a cutoff time, a one-slot array, a player ID, or the view model with a
 * channel. Classes that capture nothing have a static __hx_current slot for a shared instance.
 */
namespace ngui {
	using System;

	public class ChatViewModel_refresh_131__Fun : haxe.lang.Function {
		public static ngui.ChatViewModel_refresh_131__Fun __hx_current;

		
		public ChatViewModel_refresh_131__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result o = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) );
			switch (o.@index) {
				case 0:
				{
					string e = global::haxe.lang.Runtime.toString(o.@params[0]);
					break;
				}
				
				
				case 1:
				{
					object o1 = ((object) (o.@params[0]) );
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return null;
		}
		
	}
	
	/// <summary>
	/// Predicate over chat messages. It returns false only for messages whose type index is 3 and
	/// whose sender the captured borrow component reports as lent to since the message's time.
	/// Every other message yields true.
	/// </summary>
	public class ChatViewModel_filterLentPlayerRequests_183__Fun : haxe.lang.Function {
		public ChatViewModel_filterLentPlayerRequests_183__Fun(model.component.player.PlayerBorrowUnitComponent borrowCom) : base(1, 0) {
			this.borrowCom = borrowCom;
		}
		
		
		public model.component.player.PlayerBorrowUnitComponent borrowCom;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.service.chat.IChatMessageData r = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float1)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn1) );
			bool e = false;
			// The message type's variant index picks the branch, and index 3 is the only case that
			// leads to the lending check.
			model.service.chat.ChatMessageType o = r.getType();
			switch (((int) (o.@index) )) {
				case 3:
				{
					e = true;
					break;
				}
				
				
				default:
				{
					e = false;
					break;
				}
				
			}
			
			if (e) {
				// The message time is read by field name at run time and passed along with the
				// sender ID, so a positive lending check turns into false.
				return ! (borrowCom.hasLentToPlayerSinceRequest(r.get_senderID(), ((double) (global::haxe.lang.Runtime.getField_f(((object) (r) ), "time", 1291635725, true)) )));
			}
			
			return true;
		}
		
	}
	
	/// <summary>
	/// Returns true when a message's time is strictly later than the captured lastUpdateTime. With
	/// a cutoff of 100, a time of 105 gives true and a time of exactly 100 gives false.
	/// </summary>
	public class ChatViewModel_onChatEventChatUpdated_212__Fun : haxe.lang.Function {
		public ChatViewModel_onChatEventChatUpdated_212__Fun(double lastUpdateTime) : base(1, 0) {
			this.lastUpdateTime = lastUpdateTime;
		}
		
		
		public double lastUpdateTime;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.service.chat.IChatMessageData val1 = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float1)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn1) );
			return global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(((object) (val1) ), "time", 1291635725, true)) ), ((object) (this.lastUpdateTime) )) > 0;
		}
		
		
	}
	
	/// <summary>
	/// Pulls MOTDMessageData out of a message list. Such messages return false and all others
	/// return true. The newest MOTD seen so far is kept in slot 0 of the captured one-element
	/// array, which the creator also holds, so the result outlives the call.
	/// </summary>
	public class ChatViewModel_onChatEventChatUpdated_257__Fun : haxe.lang.Function {
		public ChatViewModel_onChatEventChatUpdated_257__Fun(model.service.chat.IChatMessageData[] latestMOTDMessage) : base(1, 0) {
			this.latestMOTDMessage = latestMOTDMessage;
		}
		
		
		public model.service.chat.IChatMessageData[] latestMOTDMessage;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.service.chat.IChatMessageData val = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float1)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn1) );
			if (val is model.chat.MOTDMessageData) {
				// Replaces the stored message when the slot is empty or its time is earlier. On
				// equal times the first one kept stays: stored 50 followed by incoming 50 leaves
				// the slot unchanged.
				if (((model.service.chat.IChatMessageData) (this.latestMOTDMessage[0]) ) == null || global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.getField_f(((object) (((model.service.chat.IChatMessageData) (this.latestMOTDMessage[0]) )) ), "time", 1291635725, true)) ), ((object) (global::haxe.lang.Runtime.getField_f(((object) (val) ), "time", 1291635725, true)) )) < 0) {
					this.latestMOTDMessage[0] = val;
				}
				
				return false;
			}
			
			return true;
		}
		
	}
	
	/// <summary>
	/// Two-argument comparator that orders messages by ascending time. It returns a.time minus
	/// b.time cast to int, so a at 12.9 and b at 10 gives 2 (a sorts after b), and any gap under
	/// one unit gives 0.
	/// </summary>
	public class ChatViewModel_onChatEventChatUpdated_268__Fun : haxe.lang.Function {
		public static ngui.ChatViewModel_onChatEventChatUpdated_268__Fun __hx_current;
		
		public ChatViewModel_onChatEventChatUpdated_268__Fun() : base(2, 1) {
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			model.service.chat.IChatMessageData b = __fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float2)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn2) );
			model.service.chat.IChatMessageData a = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float1)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn1) );
			return ((double) (((int) ((global::haxe.lang.Runtime.getField_f(((object) (a) ), "time", 1291635725, true) - global::haxe.lang.Runtime.getField_f(((object) (b) ), "time", 1291635725, true))) )) );
		}
		
	}
	
	/// <summary>
	/// Same ascending-time comparator as the one above, with the same int truncation of the
	/// difference.
	/// </summary>
	public class ChatViewModel_addMessage_287__Fun : haxe.lang.Function {
		public static ngui.ChatViewModel_addMessage_287__Fun __hx_current;
		
		public ChatViewModel_addMessage_287__Fun() : base(2, 1) {
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			model.service.chat.IChatMessageData b = __fn_dyn2 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float2)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn2) );
			model.service.chat.IChatMessageData a = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float1)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn1) );
			return ((double) (((int) ((global::haxe.lang.Runtime.getField_f(((object) (a) ), "time", 1291635725, true) - global::haxe.lang.Runtime.getField_f(((object) (b) ), "time", 1291635725, true))) )) );
		}
		
	}
	
	/// <summary>
	/// Returns false for messages whose sender ID equals the captured playerID and true otherwise.
	/// The static string.Equals also handles a null sender ID without throwing.
	/// </summary>
	public class ChatViewModel_mute_342__Fun : haxe.lang.Function {
		public ChatViewModel_mute_342__Fun(string playerID) : base(1, 0) {
			this.playerID = playerID;
		}
		
		
		public string playerID;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.service.chat.IChatMessageData m = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.service.chat.IChatMessageData) (((object) (__fn_float1)) )) : ((model.service.chat.IChatMessageData) (__fn_dyn1) );
			return ! (string.Equals(m.get_senderID(), this.playerID));
		}
		
	}
	
}


namespace ngui {
	/// <summary>
	/// The end of a chat post: once the server has the message, its channel is loaded again
	/// (ChatViewModel.send).
	/// </summary>
	public class ChatViewModel_send__Fun : haxe.lang.Function {
		public ChatViewModel_send__Fun(ngui.ChatViewModel _g, model.ChatChannel channel) : base(1, 0) {
			this._g = _g;
			this.channel = channel;
		}
		
		
		public ngui.ChatViewModel _g;
		
		public model.ChatChannel channel;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result o = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) );
			// Only variant index 1 leads to the reload; any other result is ignored and null is
			// returned.
			if (( o.@index == 1 )) {
				this._g.refresh(this.channel);
			}
			
			return null;
		}
		
	}
	
}

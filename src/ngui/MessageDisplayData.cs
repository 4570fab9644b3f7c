/*
 * Defines a three-case enum of chat display entries on top of ParamEnum: a date separator holding
 * a timestamp, a message with its sender, and a message of the day. Each factory stores its case
 * index and arguments, and getTag maps the index back to its name.
 */
namespace ngui {
public class MessageDisplayData : haxe.lang.ParamEnum {
	public MessageDisplayData(int index, object[] @params) : base(index, @params) {
	}
	
	/// <summary>
	/// Order must match the indices 0, 1 and 2 used by the factories, because getTag reads this
	/// array by index.
	/// </summary>
	public static readonly string[] __hx_constructs = new string[]{"DateSeparator", "Message", "MOTD"};
	
	public static ngui.MessageDisplayData DateSeparator(double timestamp) {
		unchecked {
			return new ngui.MessageDisplayData(0, new object[]{timestamp});
		}
	}
	
	
	public static ngui.MessageDisplayData Message(model.service.chat.IChatMessageData msg, model.PlayerInfo sender) {
		unchecked {
			return new ngui.MessageDisplayData(1, new object[]{msg, sender});
		}
	}
	
	
	public static ngui.MessageDisplayData MOTD(string msg) {
		unchecked {
			return new ngui.MessageDisplayData(2, new object[]{msg});
		}
	}
	
	
	public override string getTag() {
		unchecked {
			return ((string) (global::ngui.MessageDisplayData.__hx_constructs[this.index]) );
		}
	}
	
}
}

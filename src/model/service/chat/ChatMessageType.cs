/*
 * Defines the four chat message kinds as Haxe enum values with indices 0 to 3. getTag maps an
 * index back to its name through __hx_constructs, so that array's order must match the index given
 * to each value.
 */
using System;
using haxe.lang;

namespace model.service.chat
{
	public class ChatMessageType : haxe.lang.Enum
	{
		public ChatMessageType(int index) : base(index)
		{
		}
		
		
		public static  readonly string[] __hx_constructs = new string[]{"PlayerMessage", "SystemMessage", "MOTD", "BorrowMessage"};
		
		public static  readonly global::model.service.chat.ChatMessageType PlayerMessage = new global::model.service.chat.ChatMessageType(0);
		
		public static  readonly global::model.service.chat.ChatMessageType SystemMessage = new global::model.service.chat.ChatMessageType(1);
		
		public static  readonly global::model.service.chat.ChatMessageType MOTD = new global::model.service.chat.ChatMessageType(2);
		
		public static  readonly global::model.service.chat.ChatMessageType BorrowMessage = new global::model.service.chat.ChatMessageType(3);
		
		public override string getTag()
		{
			return global::model.service.chat.ChatMessageType.__hx_constructs[this.index];
		}
		
	}

}

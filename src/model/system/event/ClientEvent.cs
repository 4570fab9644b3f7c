/*
 * Client events as a parameterized enum. ClientConfig holds one config object,
 * ClientServiceMessage holds message then link in that order, and getTag maps the case index to
 * its name.
 */
namespace model.system.@event
{
	public class ClientEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"ClientConfig", "ClientServiceMessage"};
		public static model.system.@event.ClientEvent ClientConfig(object config)
		{
			return new model.system.@event.ClientEvent(0, new object[]{config});
		}
		
		public static model.system.@event.ClientEvent ClientServiceMessage(string message, string link)
		{
			return new model.system.@event.ClientEvent(1, new object[]{message, link});
		}
		
		public ClientEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return ClientEvent.__hx_constructs[index];
		}
		
	}
}

/*
 * A three-case result for creating a guild. Created carries the guild entity in params[0], while
 * NotUnique and InvalidName carry null params. getTag turns the case index into its name through
 * __hx_constructs.
 */
using haxe.lang;
namespace model.system
{
	public class CreateGuildReturn : global::haxe.lang.ParamEnum
	{
		public CreateGuildReturn(int index, object[] @params) : base(index, @params)
		{
			unchecked
			{
			}
		}
		/// <summary>
		/// Order must match the indexes passed to the constructors (0, 1, 2), or getTag returns the
		/// wrong name.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Created", "NotUnique", "InvalidName"};
		
		
		#pragma warning restore 109, 1591
		/// <summary>
		/// Each call allocates a new instance, so match a Created result by index 0, not by
		/// reference.
		/// </summary>
		public static global::model.system.CreateGuildReturn Created(global::model.entity.ModelEntity guild)
		{
			unchecked
			{
				return new global::model.system.CreateGuildReturn(0, new object[]{((object) (guild) )});
			}
		}
		
		
		#pragma warning disable 109, 1591
		public static readonly global::model.system.CreateGuildReturn NotUnique = new global::model.system.CreateGuildReturn(1, null);
		
		public static readonly global::model.system.CreateGuildReturn InvalidName = new global::model.system.CreateGuildReturn(2, null);
		
		public override   string getTag()
		{
			unchecked
			{
				return ((string) (global::model.system.CreateGuildReturn.__hx_constructs[this.index]) );
			}
		}
		
		
	}
}

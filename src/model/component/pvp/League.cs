/*
 * Three league tiers, Bronze, Silver and Gold, with indices 0 to 2 and names taken from
 * __hx_constructs.
 */
using System;
namespace model.component.pvp
{
	public class League : haxe.lang.Enum
	{
		public League(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Bronze", "Silver", "Gold"};
		
		public static readonly model.component.pvp.League Bronze = new model.component.pvp.League(0);
		
		public static readonly model.component.pvp.League Silver = new model.component.pvp.League(1);
		
		public static readonly model.component.pvp.League Gold = new model.component.pvp.League(2);
		
		/// <summary>
		/// Looks the name up by index, so the array order must match the indices given above.
		/// </summary>
		public override   string getTag()
		{
			return model.component.pvp.League.__hx_constructs[this.index];
		}
	}
}

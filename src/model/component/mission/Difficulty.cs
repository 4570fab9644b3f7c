/*
 * Defines four difficulty values as enum instances with indexes 0 to 3, and maps each index back
 * to its name through a parallel string table.
 */
using haxe.lang;
using haxe.root;

namespace model.component.mission
{
	public class Difficulty : global::haxe.lang.Enum
	{
		public Difficulty(int index) : base(index)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Easy", "Medium", "Hard", "Insane"};
		
		public static readonly global::model.component.mission.Difficulty Easy = new global::model.component.mission.Difficulty(0);
		
		public static readonly global::model.component.mission.Difficulty Medium = new global::model.component.mission.Difficulty(1);
		
		public static readonly global::model.component.mission.Difficulty Hard = new global::model.component.mission.Difficulty(2);
		
		public static readonly global::model.component.mission.Difficulty Insane = new global::model.component.mission.Difficulty(3);
		
		/// <summary>
		/// Looks the name up by index, so Hard (index 2) yields "Hard"; an instance made through
		/// the public constructor with an index outside 0 to 3 throws here.
		/// </summary>
		public override string getTag()
		{
			return global::model.component.mission.Difficulty.__hx_constructs[this.index];
		}
		
	}
}

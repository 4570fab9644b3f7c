/*
 * A tagged value with three cases, EqualTo, LessThan and GreaterThan, each carrying one integer n.
 * getTag maps the case index back to its name.
 */
using haxe.lang;

namespace model.component.ai.aggro
{
	public class IntComparison : ParamEnum
	{
		public IntComparison(int index, object[] @params) : 
				base(index, @params)
		{
		}
		
		
		/// <summary>
		/// The order must match the indices 0, 1 and 2 that the factory methods pass, because
		/// getTag indexes this array directly.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"EqualTo", "LessThan", "GreaterThan"};
		
		public static global::model.component.ai.aggro.IntComparison EqualTo(int n)
		{
			return new global::model.component.ai.aggro.IntComparison(0, new object[]{n});
		}
		
		
		public static global::model.component.ai.aggro.IntComparison LessThan(int n)
		{
			return new global::model.component.ai.aggro.IntComparison(1, new object[]{n});
		}
		
		
		public static global::model.component.ai.aggro.IntComparison GreaterThan(int n)
		{
			return new global::model.component.ai.aggro.IntComparison(2, new object[]{n});
		}
		
		
		public override string getTag()
		{
			return __hx_constructs[this.index];
		}
		
	}
}

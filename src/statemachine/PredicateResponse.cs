/*
 * Result of a trigger predicate as a two-case enum: On carries one value in its params, Off
 * carries none.
 */
using System;
using global::haxe.lang;

// This block stood in src/sound/SoundManager.hx.cs in the first commit; it is statemachine's own.
namespace statemachine
{
	public class PredicateResponse : global::haxe.lang.ParamEnum
	{
		
		public PredicateResponse(int index, object[] @params) : base(index, @params)
		{
		}
		public static readonly string[] __hx_constructs = new string[]{"On", "Off"};

		/// <summary>
		/// Off is one shared instance, while On builds a new response on each call.
		/// </summary>
		public static readonly global::statemachine.PredicateResponse Off = new global::statemachine.PredicateResponse(1, null);

		public static global::statemachine.PredicateResponse On(object x)
		{
			unchecked
			{
				return new global::statemachine.PredicateResponse(0, new object[]{x});
			}
		}

		public override string getTag()
		{
			unchecked
			{
				// index picks the tag: 0 gives "On", 1 gives "Off".
				return global::statemachine.PredicateResponse.__hx_constructs[this.index];
			}
		}

	}
}

/*
 * Defines an enum that matches animation names either exactly or by suffix, and two small
 * callbacks used while animations play. One callback clears the UIAnimation's isPlaying flag and
 * then reports Result.Success(true) to its completion callback. The other forwards to whatever
 * function is held in slot 0 of a shared one-element array.
 */
using haxe.lang;
using haxe.root;
using UnityEngine;
using ui;
using model;

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	public class AnimNameMatcher : global::haxe.lang.ParamEnum
	{
		public AnimNameMatcher(int index, object[] p) : base(index, p)
		{
		}
		
		
		/// <summary>
		/// Tag names in constructor-index order: getTag returns Exact for index 0 and EndsWith for
		/// index 1.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Exact", "EndsWith"};
		
		public static global::ngui.AnimNameMatcher Exact(string name)
		{
			return new global::ngui.AnimNameMatcher(0, new object[]{name});
		}
		
		
		public static global::ngui.AnimNameMatcher EndsWith(string ending)
		{
			return new global::ngui.AnimNameMatcher(1, new object[]{ending});
		}
		
		
		public override string getTag()
		{
			return global::ngui.AnimNameMatcher.__hx_constructs[this.index];
		}
		
	}
}


namespace ngui
{
	public class UIAnimation_doAnimCallback_377__Fun : global::haxe.lang.Function
	{
		public UIAnimation_doAnimCallback_377__Fun(global::ngui.UIAnimation _g, global::haxe.lang.Function __return) : base(0, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// isPlaying is cleared before the completion callback runs, so that callback already
			// sees the animation as stopped.
			this._g.isPlaying = false;
			this.__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Success(true)) ));
			return default(object);
		}
		
		
		public global::ngui.UIAnimation _g;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace ngui
{
	public class UIAnimation_doAnimCallback_156__Fun : global::haxe.lang.Function
	{
		public UIAnimation_doAnimCallback_156__Fun(global::haxe.lang.Function[] __continue_620) : base(0, 0)
		{
			this.__continue_620 = __continue_620;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// Slot 0 is read only when this runs, so a function stored there after this object was
			// built is the one invoked.
			this.__continue_620[0].__hx_invoke0_o();
			return default(object);
		}
		
		
		public global::haxe.lang.Function[] __continue_620;
		
	}
}

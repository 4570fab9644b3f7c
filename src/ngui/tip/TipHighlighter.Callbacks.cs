/*
 * Closures that run a tip highlight: one ends it when clicked, and the others advance it once per
 * frame until that happens. They share a one-element bool array as a mutable done flag. The click
 * closure sets the flag, and the per-frame closure checks it to decide between stepping the
 * highlighter and breaking out. The next frame is scheduled through MainObject's update callbacks
 * instead of a direct loop.
 */
using System;
using UnityEngine;
using haxe.root;
using Array = haxe.root.Array;
using model;
using utils;
using ngui;
using haxe.lang;
namespace ngui.tip
{
	/// <summary>
	/// Click handler for the highlight GameObject.
	/// </summary>
	public class TipHighlighter_createAndPlayOnWidget_118__Fun : Function
	{
		public TipHighlighter_createAndPlayOnWidget_118__Fun(GameObject go, bool[] done, Function clickCallback) : base(0, 0)
		{
			this.go = go;
			this.done = done;
			this.clickCallback = clickCallback;
		}
		
		
		/// <summary>
		/// Sets the flag first so the next per-frame check stops the loop, then destroys the
		/// GameObject. If a click callback exists, its Result is returned; otherwise Success is
		/// returned.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			this.done[0] = true;
			UnityEngine.Object.Destroy(this.go);
			if (( this.clickCallback != default(Function) ))
			{
				return ((Result) (this.clickCallback.__hx_invoke0_o()) );
			}
			
			return ((Nothing) (Nothing.Success) );
		}
		
		
		public GameObject go;
		
		public bool[] done;
		
		public Function clickCallback;
	}


	public class TipHighlighter_createAndPlayOnWidget_377__Fun : Function
	{
		public TipHighlighter_createAndPlayOnWidget_377__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			object a = default(object);
			a = null;
			return null;
		}


		public static TipHighlighter_createAndPlayOnWidget_377__Fun __hx_current;
	}


	/// <summary>
	/// Scheduled as an update callback. It runs the function held in slot 0 of the shared array.
	/// The slot is read when this closure is invoked, not when it is built.
	/// </summary>
	public class TipHighlighter_createAndPlayOnWidget_128__Fun : Function
	{
		public TipHighlighter_createAndPlayOnWidget_128__Fun(Function[] __continue_852) : base(0, 0)
		{
			this.__continue_852 = __continue_852;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.__continue_852[0].__hx_invoke0_o();
			return null;
		}
		
		
		public Function[] __continue_852;
	}


	public class TipHighlighter_createAndPlayOnWidget_382__Fun : Function
	{
		public TipHighlighter_createAndPlayOnWidget_382__Fun(TipHighlighter highlighter, bool[] done, Function[] __continue_852, Function __break_853) : base(0, 0)
		{
			this.highlighter = highlighter;
			this.done = done;
			this.__continue_852 = __continue_852;
			this.__break_853 = __break_853;
		}
		
		
		/// <summary>
		/// While not done, it advances the highlighter by this frame's deltaTime and queues another
		/// continue for a later update. Once done is set, it calls the break function and queues
		/// nothing more.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			if (( ! (this.done[0]) ))
			{
				this.highlighter.onUpdate(UnityEngine.Time.deltaTime);
				MainObject.instance.addUpdateCallback(new TipHighlighter_createAndPlayOnWidget_128__Fun(__continue_852));
			}
			else
			{
				this.__break_853.__hx_invoke0_o();
			}
			
			return null;
		}
		
		
		public TipHighlighter highlighter;
		
		public bool[] done;
		
		public Function[] __continue_852;
		
		public Function __break_853;
	}


} // end packageName

// Stand-in for the haxe-continuation library's com.dongxiguo.continuation.utils.ForkJoin: runs one
// task per element of an iterable and joins them. fork(iterable, handler) calls
// handler(element, join) for every element, in order; each task calls join(after) once when it is
// done, and the `after` given by the task that joins last runs, once, after every task has joined
// and the iteration has ended. (The package com.dongxiguo.continuation.utils is also named by
// src's using aliases.)
using System;

namespace com.dongxiguo.continuation.utils
{
	public static class ForkJoin
	{
		public static void fork<T>(object iterable, global::haxe.lang.Function handler)
		{
			global::com.dongxiguo.continuation.utils.ForkJoin.State state = new global::com.dongxiguo.continuation.utils.ForkJoin.State();
			global::haxe.root.Array<T> array = iterable as global::haxe.root.Array<T>;
			if (array != null)
			{
				// A copy, so that tasks which change the array while the forks start do not change
				// which elements are forked.
				T[] elements = new T[array.length];
				for (int i = 0; i < elements.Length; i++)
				{
					elements[i] = array[i];
				}
				foreach (T element in elements)
				{
					state.start(handler, element);
				}
			}
			else
			{
				object iterator = global::haxe.lang.Runtime.callField(iterable, "iterator", 328878574, new global::haxe.root.Array<object>(new object[0]));
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, new global::haxe.root.Array<object>(new object[0]))))
				{
					object element = global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, new global::haxe.root.Array<object>(new object[0]));
					state.start(handler, element);
				}
			}
			state.iterationDone();
		}

		/// <summary>Counts the started and the joined tasks of one fork.</summary>
		private sealed class State
		{
			private int started;

			private int joined;

			private bool iterating = true;

			private bool finished;

			private global::haxe.lang.Function after;

			public void start(global::haxe.lang.Function handler, object element)
			{
				this.started++;
				double f = 0.0;
				object d = element;
				// A number travels in the double slot, with undefined in the object slot.
				if (element is double || element is int || element is float || element is long || element is uint)
				{
					f = global::System.Convert.ToDouble(element);
					d = global::haxe.lang.Runtime.undefined;
				}
				handler.__hx_invoke2_o(f, d, 0.0, new global::com.dongxiguo.continuation.utils.ForkJoin.Join(this));
			}

			public void join(global::haxe.lang.Function after)
			{
				this.joined++;
				this.after = after;
				this.tryFinish();
			}

			public void iterationDone()
			{
				this.iterating = false;
				this.tryFinish();
			}

			private void tryFinish()
			{
				if (this.finished || this.iterating || this.joined < this.started || this.after == null)
				{
					return;
				}
				this.finished = true;
				this.after.__hx_invoke0_o();
			}
		}

		/// <summary>The join function handed to each task: join(after).</summary>
		private sealed class Join : global::haxe.lang.Function
		{
			public Join(global::com.dongxiguo.continuation.utils.ForkJoin.State state) : base(1, 0)
			{
				this.state = state;
			}

			private readonly global::com.dongxiguo.continuation.utils.ForkJoin.State state;

			private bool used;

			public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
			{
				// A task joins once; a second call from the same task is not counted again.
				if (this.used)
				{
					return null;
				}
				this.used = true;
				this.state.join((global::haxe.lang.Function) __fn_dyn1);
				return null;
			}
		}
	}
}

// Stand-in for Haxe's C# runtime class haxe.lang.Function: the base of every function value.
// A generated function class passes (arity, type) to the constructor and overrides the invoke slot
// of its arity: type 0 overrides __hx_invokeN_o, type 1 overrides __hx_invokeN_f. Each argument
// takes two slots; a number travels in the double slot with Runtime.undefined in the object slot.
// The slots that a class does not override convert between the two return kinds or, for another
// number of arguments and for functions of variable arity (arity -1), go through __hx_invokeDynamic.
using System;

namespace haxe.lang
{
	public class Function
	{
		public Function(int arity, int type)
		{
			this.__fn_arity = arity;
			this.__fn_type = type;
		}

		/// <summary>Number of arguments; -1 for functions that take any number.</summary>
		public readonly int __fn_arity;

		/// <summary>0 when the object slot is implemented, 1 when the double slot is.</summary>
		public readonly int __fn_type;

		/// <summary>The value of one argument given through its two slots.</summary>
		public static object join(double f, object d)
		{
			return (d == global::haxe.lang.Runtime.undefined) ? ((object) f) : d;
		}

		/// <summary>Splits an argument into its double slot and its object slot.</summary>
		public static object split(object arg, out double f)
		{
			if (arg is double)
			{
				f = (double) arg;
				return global::haxe.lang.Runtime.undefined;
			}
			f = 0.0;
			return arg;
		}

		private global::System.Exception notImplemented(int n)
		{
			return global::haxe.lang.HaxeException.wrap("Function of arity " + this.__fn_arity + " does not implement its call with " + n + " arguments");
		}

		public virtual object __hx_invoke0_o()
		{
			if (this.__fn_arity == 0)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke0_f();
				}
				throw this.notImplemented(0);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[0]));
		}

		public virtual double __hx_invoke0_f()
		{
			if (this.__fn_arity == 0)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke0_o());
				}
				throw this.notImplemented(0);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[0])));
		}

		public virtual object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (this.__fn_arity == 1)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke1_f(__fn_float1, __fn_dyn1);
				}
				throw this.notImplemented(1);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1) }));
		}

		public virtual double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			if (this.__fn_arity == 1)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke1_o(__fn_float1, __fn_dyn1));
				}
				throw this.notImplemented(1);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1) })));
		}

		public virtual object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			if (this.__fn_arity == 2)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke2_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2);
				}
				throw this.notImplemented(2);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2) }));
		}

		public virtual double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			if (this.__fn_arity == 2)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke2_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2));
				}
				throw this.notImplemented(2);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2) })));
		}

		public virtual object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			if (this.__fn_arity == 3)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke3_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3);
				}
				throw this.notImplemented(3);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3) }));
		}

		public virtual double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			if (this.__fn_arity == 3)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke3_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3));
				}
				throw this.notImplemented(3);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3) })));
		}

		public virtual object __hx_invoke4_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4)
		{
			if (this.__fn_arity == 4)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke4_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4);
				}
				throw this.notImplemented(4);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3), global::haxe.lang.Function.join(__fn_float4, __fn_dyn4) }));
		}

		public virtual double __hx_invoke4_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4)
		{
			if (this.__fn_arity == 4)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke4_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4));
				}
				throw this.notImplemented(4);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3), global::haxe.lang.Function.join(__fn_float4, __fn_dyn4) })));
		}

		public virtual object __hx_invoke5_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4, double __fn_float5, object __fn_dyn5)
		{
			if (this.__fn_arity == 5)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke5_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4, __fn_float5, __fn_dyn5);
				}
				throw this.notImplemented(5);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3), global::haxe.lang.Function.join(__fn_float4, __fn_dyn4), global::haxe.lang.Function.join(__fn_float5, __fn_dyn5) }));
		}

		public virtual double __hx_invoke5_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4, double __fn_float5, object __fn_dyn5)
		{
			if (this.__fn_arity == 5)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke5_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4, __fn_float5, __fn_dyn5));
				}
				throw this.notImplemented(5);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3), global::haxe.lang.Function.join(__fn_float4, __fn_dyn4), global::haxe.lang.Function.join(__fn_float5, __fn_dyn5) })));
		}

		public virtual object __hx_invoke6_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4, double __fn_float5, object __fn_dyn5, double __fn_float6, object __fn_dyn6)
		{
			if (this.__fn_arity == 6)
			{
				if (this.__fn_type == 1)
				{
					return this.__hx_invoke6_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4, __fn_float5, __fn_dyn5, __fn_float6, __fn_dyn6);
				}
				throw this.notImplemented(6);
			}
			return this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3), global::haxe.lang.Function.join(__fn_float4, __fn_dyn4), global::haxe.lang.Function.join(__fn_float5, __fn_dyn5), global::haxe.lang.Function.join(__fn_float6, __fn_dyn6) }));
		}

		public virtual double __hx_invoke6_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4, double __fn_float5, object __fn_dyn5, double __fn_float6, object __fn_dyn6)
		{
			if (this.__fn_arity == 6)
			{
				if (this.__fn_type == 0)
				{
					return global::haxe.lang.Runtime.toDouble(this.__hx_invoke6_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4, __fn_float5, __fn_dyn5, __fn_float6, __fn_dyn6));
				}
				throw this.notImplemented(6);
			}
			return global::haxe.lang.Runtime.toDouble(this.__hx_invokeDynamic(new global::haxe.root.Array<object>(new object[]{ global::haxe.lang.Function.join(__fn_float1, __fn_dyn1), global::haxe.lang.Function.join(__fn_float2, __fn_dyn2), global::haxe.lang.Function.join(__fn_float3, __fn_dyn3), global::haxe.lang.Function.join(__fn_float4, __fn_dyn4), global::haxe.lang.Function.join(__fn_float5, __fn_dyn5), global::haxe.lang.Function.join(__fn_float6, __fn_dyn6) })));
		}

		/// <summary>
		/// Calls the function with the arguments in an array; missing arguments are null and extra
		/// ones are dropped. Functions of variable arity override this.
		/// </summary>
		public virtual object __hx_invokeDynamic(global::haxe.root.Array dynArgs)
		{
			int len = global::haxe.lang.Runtime.arrayLength(dynArgs);
			switch (this.__fn_arity)
			{
				case 0:
				{

					return this.__hx_invoke0_o();
				}
				case 1:
				{
					double f1; object d1 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 0), out f1);
					return this.__hx_invoke1_o(f1, d1);
				}
				case 2:
				{
					double f1; object d1 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 0), out f1);
					double f2; object d2 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 1), out f2);
					return this.__hx_invoke2_o(f1, d1, f2, d2);
				}
				case 3:
				{
					double f1; object d1 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 0), out f1);
					double f2; object d2 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 1), out f2);
					double f3; object d3 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 2), out f3);
					return this.__hx_invoke3_o(f1, d1, f2, d2, f3, d3);
				}
				case 4:
				{
					double f1; object d1 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 0), out f1);
					double f2; object d2 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 1), out f2);
					double f3; object d3 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 2), out f3);
					double f4; object d4 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 3), out f4);
					return this.__hx_invoke4_o(f1, d1, f2, d2, f3, d3, f4, d4);
				}
				case 5:
				{
					double f1; object d1 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 0), out f1);
					double f2; object d2 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 1), out f2);
					double f3; object d3 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 2), out f3);
					double f4; object d4 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 3), out f4);
					double f5; object d5 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 4), out f5);
					return this.__hx_invoke5_o(f1, d1, f2, d2, f3, d3, f4, d4, f5, d5);
				}
				case 6:
				{
					double f1; object d1 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 0), out f1);
					double f2; object d2 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 1), out f2);
					double f3; object d3 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 2), out f3);
					double f4; object d4 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 3), out f4);
					double f5; object d5 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 4), out f5);
					double f6; object d6 = split(global::haxe.lang.Runtime.arrayGet(dynArgs, len, 5), out f6);
					return this.__hx_invoke6_o(f1, d1, f2, d2, f3, d3, f4, d4, f5, d5, f6, d6);
				}
				default:
				{
					throw global::haxe.lang.HaxeException.wrap("Function of arity " + this.__fn_arity + " cannot be called dynamically");
				}
			}
		}
	}
}

/*
 * Holds the settings for one pull: a delay, a duration, a stun duration, the position to end at,
 * and a trigger array. It only stores values. The remaining members let the haxe runtime create it
 * from an argument array and read or write each field by hash, and the doubles can also be reached
 * through the numeric _f paths.
 */
using continuation;
using haxe;
using haxe.lang;
using math;
using model.component;
using model.component.ai;
using model.entity;
using System;

namespace model.component.ai._MobAIComponent
{
	public class PullStateData : HxObject
	{
		public PullStateData(EmptyObject empty)
		{
		}

		/// <summary>
		/// Values are stored as given with no range checks, so zero or negative durations pass
		/// through unchanged.
		/// </summary>
		public PullStateData(double delay, double duration, double stunDuration, global::math.Vec2D endPosition, global::haxe.root.Array<object> trigger)
		{
			global::model.component.ai._MobAIComponent.PullStateData.__hx_ctor_model_component_ai__MobAIComponent_PullStateData(this, delay, duration, stunDuration, endPosition, trigger);
		}

		public static void __hx_ctor_model_component_ai__MobAIComponent_PullStateData(global::model.component.ai._MobAIComponent.PullStateData __temp_me336, double delay, double duration, double stunDuration, global::math.Vec2D endPosition, global::haxe.root.Array<object> trigger)
		{
			__temp_me336.delay = delay;
			__temp_me336.duration = duration;
			__temp_me336.stunDuration = stunDuration;
			__temp_me336.endPosition = endPosition;
			__temp_me336.trigger = ((global::haxe.root.Array<object>) (trigger) );
		}

		public static object __hx_createEmpty()
		{
			return new global::model.component.ai._MobAIComponent.PullStateData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai._MobAIComponent.PullStateData(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((global::math.Vec2D) (arr[3]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[4]) ))) ));
		}

		public double delay;

		public double duration;

		public double stunDuration;

		public global::math.Vec2D endPosition;

		/// <summary>
		/// Typed as Array&lt;object&gt;, so elements of any type can be stored.
		/// </summary>
		public global::haxe.root.Array<object> trigger;

		/// <summary>
		/// The numeric write path covers only the three double fields; endPosition and trigger are
		/// objects and go through __hx_setField.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1640663726:
				{
					this.stunDuration = ((double) (value) );
					return value;
				}

				
				// This is the same hash that HitpointsComponent_onUpdate_209__Fun passes when it
				// reads duration by name.
				case 344854356:
				{
					this.duration = ((double) (value) );
					return value;
				}

				
				case 1462163331:
				{
					this.delay = ((double) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}

		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 635393336:
				{
					// The value must be a haxe Array for the cast to succeed before __hx_cast
					// converts it.
					this.trigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}

				
				case 45691812:
				{
					this.endPosition = ((global::math.Vec2D) (value) );
					return value;
				}

				
				case 1640663726:
				{
					this.stunDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				
				case 344854356:
				{
					this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				
				case 1462163331:
				{
					this.delay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}

		/// <summary>
		/// Returns each field boxed; unknown hashes go to the base along with throwErrors.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 635393336:
				{
					return this.trigger;
				}

				
				case 45691812:
				{
					return this.endPosition;
				}

				
				case 1640663726:
				{
					return this.stunDuration;
				}

				
				case 344854356:
				{
					return this.duration;
				}

				
				case 1462163331:
				{
					return this.delay;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}

		/// <summary>
		/// Numeric read path for the three doubles, which returns them as double without boxing.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1640663726:
				{
					return this.stunDuration;
				}

				
				case 344854356:
				{
					return this.duration;
				}

				
				case 1462163331:
				{
					return this.delay;
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}

		/// <summary>
		/// Lists all five field names, last declared first, before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("trigger");
			baseArr.push("endPosition");
			baseArr.push("stunDuration");
			baseArr.push("duration");
			baseArr.push("delay");
			base.__hx_getFields(baseArr);
		}

	}
}

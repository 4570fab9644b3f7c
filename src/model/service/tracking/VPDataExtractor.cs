/*
 * Holds five integer counters for tracking rows: cumulative player and team values, cycles
 * complete, and the previous and next completion values. Each counter starts at -1 after normal
 * construction. Nothing here computes them; they are filled by direct assignment or through the
 * __hx_* overrides. Those overrides match a name hash to a field and defer any other hash to the
 * base.
 */
using System;


namespace model.service.tracking
{
	public sealed class VPDataExtractor : global::haxe.lang.HxObject, global::continuation.Async
	{
		/// <summary>
		/// Skips the initializer, so the counters stay at 0 instead of -1; __hx_createEmpty builds
		/// instances this way.
		/// </summary>
		public VPDataExtractor(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public VPDataExtractor()
		{
			global::model.service.tracking.VPDataExtractor.__hx_ctor_model_service_tracking_VPDataExtractor(this);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_VPDataExtractor(global::model.service.tracking.VPDataExtractor __temp_me788)
		{
			// With -1 as the starting value, an unfilled counter can be told apart from a real 0.
			__temp_me788.nextCompletionVPs = -1;
			__temp_me788.prevCompletionVPs = -1;
			__temp_me788.cyclesComplete = -1;
			__temp_me788.cumulativeTeamVPs = -1;
			__temp_me788.cumulativePlayerVPs = -1;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.VPDataExtractor(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Ignores arr; the counters still start at -1 through the normal constructor.
			return new global::model.service.tracking.VPDataExtractor();
		}
		
		
		/// <summary>
		/// Float set: each counter takes the value cast to int, dropping any fraction, e.g. 2.9
		/// becomes 2; unknown hashes go to the base.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1045300586:
				{
					this.nextCompletionVPs = ((int) (value) );
					return value;
				}
				
				
				case 1482001258:
				{
					this.prevCompletionVPs = ((int) (value) );
					return value;
				}
				
				
				case 86796006:
				{
					this.cyclesComplete = ((int) (value) );
					return value;
				}
				
				
				case 623396041:
				{
					this.cumulativeTeamVPs = ((int) (value) );
					return value;
				}
				
				
				case 1034146245:
				{
					this.cumulativePlayerVPs = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object set for the same five counters; the runtime's toInt converts the boxed value
		/// first.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1045300586:
				{
					this.nextCompletionVPs = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1482001258:
				{
					this.prevCompletionVPs = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 86796006:
				{
					this.cyclesComplete = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 623396041:
				{
					this.cumulativeTeamVPs = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1034146245:
				{
					this.cumulativePlayerVPs = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the counter boxed, which is still -1 for any counter never filled after normal
		/// construction.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1045300586:
				{
					return ((object) (this.nextCompletionVPs) );
				}
				
				
				case 1482001258:
				{
					return ((object) (this.prevCompletionVPs) );
				}
				
				
				case 86796006:
				{
					return ((object) (this.cyclesComplete) );
				}
				
				
				case 623396041:
				{
					return ((object) (this.cumulativeTeamVPs) );
				}
				
				
				case 1034146245:
				{
					return ((object) (this.cumulativePlayerVPs) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric get for the five counters, widened to double; other hashes go to the base.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1045300586:
				{
					return ((double) (this.nextCompletionVPs) );
				}
				
				
				case 1482001258:
				{
					return ((double) (this.prevCompletionVPs) );
				}
				
				
				case 86796006:
				{
					return ((double) (this.cyclesComplete) );
				}
				
				
				case 623396041:
				{
					return ((double) (this.cumulativeTeamVPs) );
				}
				
				
				case 1034146245:
				{
					return ((double) (this.cumulativePlayerVPs) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, ((bool) (throwErrors) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds the five counter names ahead of the base's names, so reflective listings include
		/// them.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("nextCompletionVPs");
			baseArr.push("prevCompletionVPs");
			baseArr.push("cyclesComplete");
			baseArr.push("cumulativeTeamVPs");
			baseArr.push("cumulativePlayerVPs");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Starts at -1, like the other four counters, until it is filled.
		/// </summary>
		public int cumulativePlayerVPs;

		public int cumulativeTeamVPs;
		
		public int cyclesComplete;
		
		public int prevCompletionVPs;
		
		public int nextCompletionVPs;
		
	}
}

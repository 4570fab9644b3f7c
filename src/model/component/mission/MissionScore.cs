/*
 * Tracks a score per MissionScoreType, each with a cap, plus running totals of scores and caps.
 * The constructor sizes both per-type arrays to the number of enum values. setMax fills in caps,
 * and add then raises scores only up to them, moving m_total by the same amount. get and getMax
 * read by enum index, and the remaining members expose the fields and methods to the Haxe
 * runtime's dynamic access.
 */
using haxe.root;

namespace model.component.mission
{
	public class MissionScore : global::haxe.lang.HxObject
	{
		public MissionScore(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public MissionScore()
		{
			global::model.component.mission.MissionScore.__hx_ctor_model_component_mission_MissionScore(this);
		}
		
		public static void __hx_ctor_model_component_mission_MissionScore(global::model.component.mission.MissionScore __temp_me517)
		{
			// m_max is not set here, so it keeps the C# default of 0.
			__temp_me517.m_total = 0;
			__temp_me517.m_scores = new global::haxe.root.Array<int>(new int[]{});
			__temp_me517.m_maxScores = new global::haxe.root.Array<int>(new int[]{});
			int i = 0;
			int count = global::haxe.root.Type.allEnums<global::model.component.mission.MissionScoreType>(typeof(global::model.component.mission.MissionScoreType)).length;
			// Each write is at index j, equal to the array's current length, which appends to a
			// Haxe Array. Both arrays therefore end with one zero per enum value; with three
			// values they become [0,0,0].
			while (i < count)
			{
				int j = i++;
				__temp_me517.m_scores[j] = 0;
				__temp_me517.m_maxScores[j] = 0;
			}
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.mission.MissionScore(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.mission.MissionScore();
		}
		
		public int m_total;
		
		public int m_max;
		
		public global::haxe.root.Array<int> m_scores;
		
		public global::haxe.root.Array<int> m_maxScores;
		
		/// <summary>
		/// Clamps only from above: if score plus amount reaches the cap, amount becomes cap minus
		/// score. With cap 10 and score 7, add(5) adds 3. With no setMax for the type the cap is 0,
		/// so add(4) from 0 adds nothing. A cap lowered below the score makes the amount negative:
		/// score 8, cap 5, add(1) leaves 5.
		/// </summary>
		public virtual void add(int amount, global::model.component.mission.MissionScoreType type)
		{
			int index = global::haxe.root.Type.enumIndex(type);
			if (((this.get(index) + amount) >= this.getMax(index)))
			{
				amount = (this.getMax(index) - this.get(index));
			}
			
			// The adjusted amount goes into both the slot and the total, so m_total stays the sum
			// of m_scores unless fields are set directly.
			this.m_scores[index] += amount;
			this.m_total += amount;
		}
		
		
		/// <summary>
		/// m_max accumulates over every call while the per-type cap is overwritten. setMax(10, t)
		/// then setMax(4, t) leaves cap 4 and m_max 14, so m_max equals the sum of caps only if
		/// each type is set once.
		/// </summary>
		public virtual void setMax(int amount, global::model.component.mission.MissionScoreType type)
		{
			this.m_max += amount;
			this.m_maxScores[global::haxe.root.Type.enumIndex(type)] = amount;
		}
		
		
		public virtual int total()
		{
			return this.m_total;
		}
		
		
		public virtual int max()
		{
			return this.m_max;
		}
		
		
		/// <summary>
		/// After construction this is the number of MissionScoreType values.
		/// </summary>
		public virtual int length()
		{
			return this.m_scores.length;
		}
		
		
		/// <summary>
		/// index is an enum index, as produced by Type.enumIndex in add and setMax.
		/// </summary>
		public virtual int get(int index)
		{
			return this.m_scores[index];
		}
		
		
		public virtual int getMax(int index)
		{
			return this.m_maxScores[index];
		}
		
		
		/// <summary>
		/// Only the two int fields are set from a double, truncated toward zero.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 30116498:
				{
					this.m_max = ((int) (value) );
					return value;
				}
				
				
				case 1153248050:
				{
					this.m_total = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Replacing m_scores or m_maxScores swaps the whole array and leaves m_total and m_max
		/// unchanged.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 793554195:
				{
					this.m_maxScores = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 240983475:
				{
					this.m_scores = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 30116498:
				{
					this.m_max = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1153248050:
				{
					this.m_total = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method keys return closures bound to this instance; field keys return the stored values,
		/// with ints boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 589448110:
				{
					return new global::haxe.lang.Closure(this, "getMax", 589448110);
				}
				
				
				case 5144726:
				{
					return new global::haxe.lang.Closure(this, "get", 5144726);
				}
				
				
				case 520590566:
				{
					return new global::haxe.lang.Closure(this, "length", 520590566);
				}
				
				
				case 5442212:
				{
					return new global::haxe.lang.Closure(this, "max", 5442212);
				}
				
				
				case 338842564:
				{
					return new global::haxe.lang.Closure(this, "total", 338842564);
				}
				
				
				case 1869256738:
				{
					return new global::haxe.lang.Closure(this, "setMax", 1869256738);
				}
				
				
				case 4846113:
				{
					return new global::haxe.lang.Closure(this, "add", 4846113);
				}
				
				
				case 793554195:
				{
					return this.m_maxScores;
				}
				
				
				case 240983475:
				{
					return this.m_scores;
				}
				
				
				case 30116498:
				{
					return this.m_max;
				}
				
				
				case 1153248050:
				{
					return this.m_total;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 30116498:
				{
					return ((double) (this.m_max) );
				}
				
				
				case 1153248050:
				{
					return ((double) (this.m_total) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Getters return their int boxed. setMax and add are void, so they break out and null is
		/// returned.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 589448110:
				{
					return this.getMax(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 5144726:
				{
					return this.get(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 520590566:
				{
					return ((object) (this.length()) );
				}
				
				
				case 5442212:
				{
					return ((object) (this.max()) );
				}
				
				
				case 338842564:
				{
					return ((object) (this.total()) );
				}
				
				
				case 1869256738:
				{
					this.setMax(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.mission.MissionScoreType) (dynargs[1]) ));
					
					break;
				}
				
				
				case 4846113:
				{
					this.add(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::model.component.mission.MissionScoreType) (dynargs[1]) ));
					
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Own field names go in before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_maxScores");
			baseArr.push("m_scores");
			baseArr.push("m_max");
			baseArr.push("m_total");
			base.__hx_getFields(baseArr);
		}
		
	}
}

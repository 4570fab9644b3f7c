/*
 * Yields candidates whose body belongs to at least one of the collision groups in groups. With a
 * source evaluator it filters source's output against a bit mask from
 * PhysicsCollisionBits.getMask. With no source it walks the objects of every listed group in
 * order, as one concatenated sequence. m_index is the position in that sequence, and m_uniques
 * skips objects already returned from an earlier group. reset clears both and must run before the
 * first sourceless next, because only reset creates m_uniques.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class InCollisionGroups : HxObject, IAggroEvaluator
	{
		public InCollisionGroups(EmptyObject empty) : base()
		{
		}
		
		
		public InCollisionGroups(global::haxe.root.Array<object> groups, global::model.component.ai.aggro.IAggroEvaluator source) : base()
		{
			global::model.component.ai.aggro.InCollisionGroups.__hx_ctor_model_component_ai_aggro_InCollisionGroups(this, groups, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_InCollisionGroups(global::model.component.ai.aggro.InCollisionGroups __temp_me405, global::haxe.root.Array<object> groups, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me405.groups = groups;
			__temp_me405.source = source;
			// Built once from groups here. postUnserialize rebuilds it, since assigning groups
			// alone leaves it unchanged.
			__temp_me405.m_collisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(__temp_me405.groups);
		}
		
		
		public static object __meta__;
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.InCollisionGroups(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.InCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
		}
		
		
		static InCollisionGroups()
		{
			object bitsMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object indexMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object uniquesMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object fieldsMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1194339120, 1473911525, 1855943296}, new object[]{uniquesMeta, bitsMeta, indexMeta}, new int[]{}, new double[]{})) );
			global::model.component.ai.aggro.InCollisionGroups.__meta__ = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{})) );
		}
		
		
		public global::haxe.root.Array<object> groups;
		
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		/// <summary>
		/// Union of the listed groups' bits. It is used only on the source path, where sharing any
		/// one bit is enough.
		/// </summary>
		public long m_collisionGroupBits;
		
		/// <summary>
		/// Position in the concatenation of all listed groups. It counts skipped duplicates too, so
		/// it can run past the number of objects returned.
		/// </summary>
		public int m_index;
		
		/// <summary>
		/// Objects already returned in this pass, compared by reference with a linear scan. Each
		/// candidate costs up to one pass over this list.
		/// </summary>
		public global::haxe.root.Array<object> m_uniques;
		
		public virtual void postUnserialize()
		{
			this.m_collisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.groups);
		}
		
		
		public virtual void reset()
		{
			if (( this.source != default(global::model.component.ai.aggro.IAggroEvaluator) ))
			{
				this.source.reset();
			}
			this.m_index = 0;
			// A fresh empty list for each pass, so objects returned in an earlier pass can be
			// returned again.
			this.m_uniques = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			if (( this.source != default(global::model.component.ai.aggro.IAggroEvaluator) ))
			{
				global::model.component.physics.PhysicsComponent physComponent = default(global::model.component.physics.PhysicsComponent);
				while (( ( physComponent = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) ))
				{
					// Any-bit test. With mask 0b0110, a body in 0b0100 passes (0b0100 & 0b0110 is
					// not 0), while one in 0b1001 fails (the result is 0).
					if (( ( ( ( (physComponent.body.collisionGroup & ((long) (this.m_collisionGroupBits) )) != ((long) (0) ) ) ) ? (((bool) (true) )) : (default(bool)) )) )
					{
						return physComponent;
					}
				}
				return default(global::model.component.physics.PhysicsComponent);
			}
			// accum is the total length of the groups before the current one, so m_index - accum
			// indexes into the current group.
			int accum = ((int) (0) );
			int groupIndex = 0;
			int groupCount = this.groups.length;
			while (( ( groupIndex < groupCount ) ))
			{
				int i = groupIndex++;
				// Group lists are fetched fresh on every call. m_index counts into them as they
				// are now, so a group that changes size mid-pass shifts which object comes next.
				global::haxe.root.Array<object> group = ai.physics.space.objectsInCollisionGroup(global::haxe.lang.Runtime.toString(this.groups[i]));
				// A duplicate advances the index and the same group is examined again from the
				// new position.
				if (( ( this.m_index < ( accum + group.length ) ) ))
				{
					// Example with groups A=[p,q] and B=[q,r]. Calls return p and then q. The
					// third call finds A used up (accum 2), reads q from B at m_index 2, skips it
					// as a duplicate, and then returns r, leaving m_index at 4. A fourth call
					// returns null.
					global::model.component.physics.PhysicsComponent physComponent1 = ((global::model.component.physics.PhysicsComponent) (group[( this.m_index - accum )]) );
					++this.m_index;
					bool contains = false;
					{
						global::haxe.root.Array<object> uniques = this.m_uniques;
						int uniqueCount = uniques.length;
						bool found = default(bool);
						int uniqueIndex = 0;
						while (( ( uniqueIndex < uniqueCount ) ))
						{
							int i1 = uniqueIndex++;
							if (( ((global::model.component.physics.PhysicsComponent) (uniques[i1]) ) == physComponent1 ))
							{
								found = ((bool) (((bool) (true) )) );
								break;
							}
						}
						contains = found;
					}
					if (( ! (contains) ))
					{
						this.m_uniques.push(physComponent1);
						return physComponent1;
					}
					// accum is not increased on this path, which keeps m_index - accum pointing
					// into the same group for the retry.
					--groupIndex;
					continue;
				}
				// A group adds its length to accum only once m_index has moved past all of its
				// objects.
				accum += group.length;
			}
			// Reached once m_index has passed every listed group, or straight away when groups is
			// empty.
			return default(global::model.component.physics.PhysicsComponent);
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1855943296:
				{
					this.m_index = ((int) (value) );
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
				case 472392788:
				{
					this.groups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 842117339:
				{
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
					return value;
				}
				
				
				case 1194339120:
				{
					this.m_uniques = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1473911525:
				{
					this.m_collisionGroupBits = ((long) (value) );
					return value;
				}
				
				
				case 1855943296:
				{
					this.m_index = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 472392788:
				{
					return this.groups;
				}
				
				
				case 842117339:
				{
					return this.source;
				}
				
				
				case 1194339120:
				{
					return this.m_uniques;
				}
				
				
				case 1473911525:
				{
					return this.m_collisionGroupBits;
				}
				
				
				case 1855943296:
				{
					return this.m_index;
				}
				
				
				case 373199847:
				{
					return new global::haxe.lang.Closure(this, "postUnserialize", 373199847);
				}
				
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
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
				case 1855943296:
				{
					return ((double) (this.m_index) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 373199847:
				{
					this.postUnserialize();
					break;
				}
				
				
				case 1224901875:
				{
					return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Lists this class's fields before the base class appends its own.
			baseArr.push("m_uniques");
			baseArr.push("m_index");
			baseArr.push("m_collisionGroupBits");
			baseArr.push("source");
			baseArr.push("groups");
			base.__hx_getFields(baseArr);
		}
		
	}
}

/*
 * Yields candidates whose body belongs to every collision group in groups, tested against a bit
 * mask built by PhysicsCollisionBits.getMask. With a source evaluator it filters source's output.
 * With no source it scans the objects of the first listed group, which are fetched from the
 * physics space once per pass and cached, resuming at m_index on each call. The mask is built in
 * the constructor and rebuilt in postUnserialize. reset clears the cached list and the position,
 * so the next pass fetches the group again.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class InAllCollisionGroups : HxObject, IAggroEvaluator
	{
		public InAllCollisionGroups(EmptyObject empty) : base()
		{
		}
		
		
		public InAllCollisionGroups(global::haxe.root.Array<object> groups, global::model.component.ai.aggro.IAggroEvaluator source) : base()
		{
			global::model.component.ai.aggro.InAllCollisionGroups.__hx_ctor_model_component_ai_aggro_InAllCollisionGroups(this, groups, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_InAllCollisionGroups(global::model.component.ai.aggro.InAllCollisionGroups __temp_me404, global::haxe.root.Array<object> groups, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me404.groups = groups;
			__temp_me404.source = source;
			// The mask is derived once from groups here. Assigning groups afterwards does not
			// change it until postUnserialize runs.
			__temp_me404.m_collisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(__temp_me404.groups);
		}
		
		
		public static object __meta__;
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.InAllCollisionGroups(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.InAllCollisionGroups(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
		}
		
		
		static InAllCollisionGroups()
		{
			object bitsMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object indexMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object cachedGroupMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object fieldsMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{735972843, 1473911525, 1855943296}, new object[]{cachedGroupMeta, bitsMeta, indexMeta}, new int[]{}, new double[]{})) );
			global::model.component.ai.aggro.InAllCollisionGroups.__meta__ = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{})) );
		}
		
		
		public global::haxe.root.Array<object> groups;
		
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		/// <summary>
		/// Union of the listed groups' bits. A body qualifies only if its collisionGroup has every
		/// one of these bits set.
		/// </summary>
		public long m_collisionGroupBits;
		
		/// <summary>
		/// Index into m_cachedGroup of the next object to test when there is no source. It only
		/// grows during a pass and goes back to 0 on reset.
		/// </summary>
		public int m_index;
		
		/// <summary>
		/// Objects of the first listed group, fetched on the first sourceless next after a reset
		/// and reused by later calls in the same pass. Objects that join or leave the group
		/// mid-pass are not seen until the next reset.
		/// </summary>
		public global::haxe.root.Array<object> m_cachedGroup;
		
		/// <summary>
		/// Recomputes the mask from groups, so a restored instance filters on the same bits as one
		/// built by the constructor.
		/// </summary>
		public virtual void postUnserialize()
		{
			this.m_collisionGroupBits = global::model.component.physics.PhysicsCollisionBits.getMask(this.groups);
		}
		
		
		public virtual void reset()
		{
			// source is optional in this evaluator, so its reset is forwarded only when one is
			// set.
			if (( this.source != default(global::model.component.ai.aggro.IAggroEvaluator) ))
			{
				this.source.reset();
			}
			// Dropping the cached list forces the next sourceless call to query the space again.
			this.m_cachedGroup = default(global::haxe.root.Array<object>);
			this.m_index = 0;
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			if (( this.source != default(global::model.component.ai.aggro.IAggroEvaluator) ))
			{
				global::model.component.physics.PhysicsComponent physComponent = default(global::model.component.physics.PhysicsComponent);
				while (( ( physComponent = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) ))
				{
					// All-bits test. With mask 0b0110, a body in 0b0111 passes (0b0111 & 0b0110 =
					// 0b0110), but one in 0b0100 fails (0b0100 is not 0b0110).
					if (( ( ( ( (physComponent.body.collisionGroup & ((long) (this.m_collisionGroupBits) )) == ((long) (this.m_collisionGroupBits) ) ) ) ? (((bool) (true) )) : (default(bool)) )) )
					{
						return physComponent;
					}
				}
				return default(global::model.component.physics.PhysicsComponent);
			}
			// Only the first listed group is scanned. The mask check then rejects any of its
			// objects that lack another listed group.
			if (( this.groups.length > 0 ))
			{
				if (( this.m_cachedGroup == default(global::haxe.root.Array<object>) ))
				{
					this.m_cachedGroup = ai.physics.space.objectsInCollisionGroup(global::haxe.lang.Runtime.toString(this.groups[0]));
				}
				global::haxe.root.Array<object> group = this.m_cachedGroup;
				int len = group.length;
				// m_index is advanced before each test, so a rejected object is not revisited in
				// this pass. Once m_index reaches len, every call returns null until reset.
				while (( ( this.m_index < len ) ))
				{
					global::model.component.physics.PhysicsComponent physComponent1 = ((global::model.component.physics.PhysicsComponent) (group[this.m_index++]) );
					if (( ( ( ( (physComponent1.body.collisionGroup & ((long) (this.m_collisionGroupBits) )) == ((long) (this.m_collisionGroupBits) ) ) ) ? (((bool) (true) )) : (default(bool)) )) )
					{
						return physComponent1;
					}
				}
				return default(global::model.component.physics.PhysicsComponent);
			}
			// With neither a source nor any groups, there is nothing to yield.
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
				
				
				case 735972843:
				{
					this.m_cachedGroup = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
				
				
				case 1473911525:
				{
					return this.m_collisionGroupBits;
				}
				
				
				case 1855943296:
				{
					return this.m_index;
				}
				
				
				case 735972843:
				{
					return this.m_cachedGroup;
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
			baseArr.push("m_cachedGroup");
			baseArr.push("m_index");
			baseArr.push("m_collisionGroupBits");
			baseArr.push("source");
			baseArr.push("groups");
			base.__hx_getFields(baseArr);
		}
		
	}
}

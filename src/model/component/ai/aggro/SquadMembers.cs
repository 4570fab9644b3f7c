/*
 * Yields, one per call, the physics component of each other member of the calling mob's squad. It
 * walks ai.squad.members with a cursor kept on the instance, so next resumes where the previous
 * call stopped. Calling reset rewinds the cursor for a new pass. The remaining members let the
 * haxe runtime read and write m_index and call reset or next by name hash.
 */
using System;
using haxe.lang;

namespace model.component.ai.aggro
{
	public class SquadMembers : HxObject, IAggroEvaluator
	{
		public static object __meta__;

		static SquadMembers()
		{
			object fieldMeta = null;
			object indexMeta = new DynamicObject(new int[]{ 1139550208 }, new object[]{ null }, new int[]{  }, new double[]{  });
			fieldMeta = new DynamicObject(new int[]{ 1855943296 }, new object[]{ indexMeta }, new int[]{  }, new double[]{  });
			SquadMembers.__meta__ = new DynamicObject(new int[]{ 9342585 }, new object[]{ fieldMeta }, new int[]{  }, new double[]{  });
		}

		public SquadMembers(EmptyObject empty)
		{
		}

		public SquadMembers()
		{
			model.component.ai.aggro.SquadMembers.__hx_ctor_model_component_ai_aggro_SquadMembers(this);
		}

		public static void __hx_ctor_model_component_ai_aggro_SquadMembers(model.component.ai.aggro.SquadMembers __temp_me394)
		{
		}

		public static new object __hx_createEmpty()
		{
			return new model.component.ai.aggro.SquadMembers(((EmptyObject) (EmptyObject.EMPTY) ));
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new model.component.ai.aggro.SquadMembers();
		}

		/// <summary>
		/// Cursor into ai.squad.members. It persists between calls to next and is only rewound by
		/// reset or a dynamic set, so one instance can serve one pass at a time.
		/// </summary>
		public int m_index;

		public virtual void reset()
		{
			this.m_index = 0;
		}

		/// <summary>
		/// Example: members [A, self, B] with m_index 0. The first call returns A.physics and
		/// leaves m_index at 1. The second skips self and returns B.physics, leaving m_index at 3.
		/// Every later call returns null until reset.
		/// </summary>
		public virtual model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			// A mob with no squad yields null and leaves the cursor untouched.
			if (( ai.squad == default(global::model.component.ai.Squad) )) {
				return default(global::model.component.physics.PhysicsComponent);
			}
			while (( this.m_index < ai.squad.members.length )) {
				// The post-increment moves the cursor past this member before any return, so no
				// member is yielded twice in one pass; the cast assumes every entry is a
				// ModelComponentRef.
				model.entity.ModelComponentRef member = ((model.entity.ModelComponentRef) (ai.squad.members[this.m_index++]) );
				// The caller is skipped by reference comparison. The cast that follows assumes
				// each other member's component is a MobAIComponent.
				if (( member.component != ai )) {
					return ((model.component.ai.MobAIComponent) (member.component) ).physics;
				}
			}
			return default(global::model.component.physics.PhysicsComponent);
		}

		/// <summary>
		/// Numeric writes truncate the double to an int cursor.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int fieldHash = hash;
			if (( fieldHash == 1855943296 )) {
				this.m_index = ( ((int) (value) ) );
				return value;
			}
			 else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int fieldHash = hash;
			if (( fieldHash == 1855943296 )) {
				this.m_index = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			 else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1855943296:
				{
					return ((object) (this.m_index) );
				}
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int fieldHash = hash;
			if (( fieldHash == 1855943296 )) {
				return this.m_index;
			}
			 else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}

		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				case 1224901875:
				{
					return this.next(((model.component.ai.MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			// Reached only after reset, which yields no value to the dynamic caller.
			return default(object);
		}

		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_index");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}

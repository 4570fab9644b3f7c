/*
 * Yields the targets that other members of the calling mob's squad are currently pursuing, each
 * distinct target at most once per pass. Two pieces of state persist across calls: m_index walks
 * ai.squad.members, and m_uniques records every target already returned. Calling reset rewinds the
 * cursor and creates a fresh m_uniques. Because m_uniques is only created there, reset has to run
 * before the first next. The remaining members expose both fields and both methods to the haxe
 * runtime by name hash.
 */
using System;
using haxe.lang;

namespace model.component.ai.aggro
{
	public class SquadPursueTargets : HxObject, IAggroEvaluator
	{
		public static object __meta__;

		static SquadPursueTargets()
		{
			object fieldMeta = null;
			object indexMeta = new DynamicObject(new int[]{ 1139550208 }, new object[]{ null }, new int[]{  }, new double[]{  });
			object uniquesMeta = new DynamicObject(new int[]{ 1139550208 }, new object[]{ null }, new int[]{  }, new double[]{  });
			fieldMeta = new DynamicObject(new int[]{ 1194339120, 1855943296 }, new object[]{ uniquesMeta, indexMeta }, new int[]{  }, new double[]{  });
			SquadPursueTargets.__meta__ = new DynamicObject(new int[]{ 9342585 }, new object[]{ fieldMeta }, new int[]{  }, new double[]{  });
		}

		public SquadPursueTargets(EmptyObject empty)
		{
		}

		public SquadPursueTargets()
		{
			model.component.ai.aggro.SquadPursueTargets.__hx_ctor_model_component_ai_aggro_SquadPursueTargets(this);
		}

		public static void __hx_ctor_model_component_ai_aggro_SquadPursueTargets(model.component.ai.aggro.SquadPursueTargets __temp_me417)
		{
		}

		public static new object __hx_createEmpty()
		{
			return new model.component.ai.aggro.SquadPursueTargets(((EmptyObject) (EmptyObject.EMPTY) ));
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new model.component.ai.aggro.SquadPursueTargets();
		}

		/// <summary>
		/// Position in ai.squad.members; it advances on every member examined, whether or not that
		/// member yields a target.
		/// </summary>
		public int m_index;

		/// <summary>
		/// Targets returned since the last reset. They are compared by reference, so each lookup is
		/// a linear scan of this list.
		/// </summary>
		public global::haxe.root.Array<object> m_uniques;

		public virtual void reset()
		{
			this.m_index = 0;
			this.m_uniques = new global::haxe.root.Array<object>(new object[]{});
		}

		/// <summary>
		/// Example: members [self, A→T1, B→T1, C with no target, D→T2]. The first call skips self
		/// and returns T1, leaving m_index at 2. The second call skips B because T1 is already
		/// taken, skips C, and returns T2 with m_index at 5. The third call returns null.
		/// </summary>
		public virtual model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			// A squadless mob yields null without touching either field.
			if (( ai.squad == default(global::model.component.ai.Squad) )) {
				return default(global::model.component.physics.PhysicsComponent);
			}
			global::haxe.root.Array<object> members = ai.squad.members;
			while (( this.m_index < members.length )) {
				global::model.component.ai.MobAIComponent member = default(global::model.component.ai.MobAIComponent);
				// Post-increment advances the cursor first, so a member rejected here is not
				// revisited until reset.
				model.entity.ModelComponentRef memberRef = ((model.entity.ModelComponentRef) (members[this.m_index++]) );
				member = ( ((model.component.ai.MobAIComponent) (memberRef.component) ));
				// The caller's own pursue target is never offered back to it.
				bool isOther = ( member != ai );
				bool hasPursueTarget = false;
				if (isOther) {
					model.component.physics.PhysicsRef targetRef = member.currentPursueTarget;
					// A pursuit only counts when the ref still points at a component and that
					// component is still attached to an entity. A cleared or detached target is
					// treated as none.
					hasPursueTarget = ( ( targetRef.m_obj.component != default(global::model.component.ModelComponent) ) && ( targetRef.m_obj.component.entity != default(global::model.entity.ModelEntity) ) );
				}
				bool usable = ( isOther && hasPursueTarget );
				if (usable) {
					model.component.physics.PhysicsComponent potentialPursueTarget = default(global::model.component.physics.PhysicsComponent);
					model.component.physics.PhysicsRef pursueRef = member.currentPursueTarget;
					if (( ( pursueRef.m_obj.component != default(global::model.component.ModelComponent) ) && ( pursueRef.m_obj.component.entity != default(global::model.entity.ModelEntity) ) )) {
						potentialPursueTarget = ( ((model.component.physics.PhysicsComponent) (pursueRef.m_obj.component) ));
					}
					 else {
						potentialPursueTarget = default(global::model.component.physics.PhysicsComponent);
					}
					bool alreadyTaken = false;
					global::haxe.root.Array<object> uniques = this.m_uniques;
					int count = uniques.length;
					bool found = false;
					int index = 0;
					// Linear search of the targets already returned this pass.
					while (( index < count )) {
						int i = index++;
						if (( ((model.component.physics.PhysicsComponent) (uniques[i]) ) == potentialPursueTarget )) {
							found = true;
							break;
						}
					}
					alreadyTaken = found;
					if (!(alreadyTaken)) {
						// The target is recorded before it is returned, so later members chasing
						// the same target are skipped.
						this.m_uniques.push(potentialPursueTarget);
						return potentialPursueTarget;
					}
				}
			}
			return default(global::model.component.physics.PhysicsComponent);
		}

		/// <summary>
		/// Only m_index has a numeric path; m_uniques is set through __hx_setField.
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
			switch (hash) {
				case 1855943296:
				{
					this.m_index = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				case 1194339120:
				{
					this.m_uniques = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
			switch (hash) {
				case 1855943296:
				{
					return ((object) (this.m_index) );
				}
				
				case 1194339120:
				{
					return ((object) (this.m_uniques) );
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
			// Reached only after reset.
			return default(object);
		}

		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_uniques");
			baseArr.push("m_index");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}

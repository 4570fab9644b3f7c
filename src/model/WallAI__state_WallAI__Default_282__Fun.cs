/*
 * Per-update closure of the Default state, which runs three checks on the same wall in a fixed
 * order. First, it queues one WallHitEvent the first time hitpoints fall below the starting value.
 * Second, it fires an armed demolition charge once its timestamp slot reaches the stored delay,
 * then disarms it. Third, when hitpoints are exactly zero, it queues a WallDestroyedEvent carrying
 * the whole units of game time left and switches the wall to Dead.
 */
using System;
using utils;
using haxe.ds;


using haxe.root;

namespace model {
	namespace component {
		namespace ai {
			public class WallAI__state_WallAI__Default_282__Fun : haxe.lang.Function {
				public WallAI__state_WallAI__Default_282__Fun(global::model.component.ai.WallAI self) : base(0, 0) {
					#line 121 "model/components/ai/WallAI.hx"
					this.self = self;
				}
				
				
				public override object __hx_invoke0_o() {
					unchecked {
						#line 123 "model/components/ai/WallAI.hx"
						// The starting value is initialHitpoints, or maxHitpoints when
						// initialHitpoints is -1. For example, with initial -1, max 100 and
						// hitpoints 99, the test 99 < 100 passes and the event is queued;
						// m_hitSent then blocks any repeat.
						if (( ( ((double) (this.self.m_hitpoints.hitpoints) ) < ((double) (( ( this.self.m_hitpoints.initialHitpoints == -1 ) ? (this.self.m_hitpoints.maxHitpoints) : (this.self.m_hitpoints.initialHitpoints) )) ) ) && ( ! (this.self.m_hitSent) ) )) {
							#line 125 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntity this1 = this.self.entity;
							#line 125 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntityEvent _event = new global::model.entity.ModelEntityEvent("WallHitEvent");
							#line 142 "model/entity/ModelEntity.hx"
							// Stamped and appended to the entity's linked event queue in the same
							// way as the events in setDemolitionCharge.
							_event.stamp = this1.updateStamp;
							#line 143 "model/entity/ModelEntity.hx"
							_event.next = default(global::model.entity.ModelEntityEvent);
							#line 144 "model/entity/ModelEntity.hx"
							if (( this1.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
								#line 144 "model/entity/ModelEntity.hx"
								this1.m_eventsHead = ( this1.m_eventsTail = _event );
							}
							else {
								#line 145 "model/entity/ModelEntity.hx"
								this1.m_eventsTail.next = _event;
								#line 146 "model/entity/ModelEntity.hx"
								this1.m_eventsTail = _event;
							}
							#line 126 "model/components/ai/WallAI.hx"
							this.self.m_hitSent = true;
						}
						#line 135 "model/components/ai/WallAI.hx"
						// A charge counts as armed while m_demolitionHitComponent is non-null.
						bool cond = ! (( this.self.m_demolitionHitComponent == default(global::model.component.ai.HitApplicationComponent) ));
						#line 135 "model/components/ai/WallAI.hx"
						bool t = false;
						#line 135 "model/components/ai/WallAI.hx"
						if (cond) {
							#line 135 "model/components/ai/WallAI.hx"
							double cond1 = ((double) (0.0) );
							#line 135 "model/components/ai/WallAI.hx"
							global::model.component.ai._AIComponent.AITimestamp cond2 = ((global::model.component.ai._AIComponent.AITimestamp) (this.self.m_timestamps[global::model.component.ai.WallAI.TS_DEMOLITION_START]) );
							#line 89 "model/component/ai/_AIComponent.hx"
							// A missing slot reads as positive infinity, so an armed charge with
							// no slot fires at once. Otherwise, with a delay of 2.5, a slot time
							// of 2.4 waits and 2.5 fires.
							cond1 = ( ( cond2 == null ) ? ((double) (global::System.Double.PositiveInfinity) ) : ((double) (cond2.time) ) );
							#line 135 "model/components/ai/WallAI.hx"
							t = ( cond1 >= this.self.m_demolitionTime );
						}
						#line 135 "model/components/ai/WallAI.hx"
						bool cond3 = ( cond && t );
						#line 137 "model/components/ai/WallAI.hx"
						if (cond3) {
							#line 138 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntity sourceEntity = default(global::model.entity.ModelEntity);
							#line 138 "model/components/ai/WallAI.hx"
							bool cond4 = false;
							#line 138 "model/components/ai/WallAI.hx"
							global::model.component.physics.PhysicsRef _this = this.self.m_demolitionSetter;
							#line 138 "model/components/ai/WallAI.hx"
							// The source entity comes from the setter only while the ref still
							// points at a component that has an entity; otherwise the hit is
							// applied with a null source.
							cond4 = ( ( _this.m_obj.component != null ) && ( _this.m_obj.component.entity != null ) );
							#line 138 "model/components/ai/WallAI.hx"
							if (cond4) {
								#line 138 "model/components/ai/WallAI.hx"
								global::model.component.physics.PhysicsComponent cond5 = default(global::model.component.physics.PhysicsComponent);
								#line 138 "model/components/ai/WallAI.hx"
								global::model.component.physics.PhysicsRef _this1 = this.self.m_demolitionSetter;
								#line 100 "model/component/physics/PhysicsComponent.hx"
								cond5 = ( ( _this1.m_obj.component != null ) && ( _this1.m_obj.component.entity != null ) ? ((global::model.component.physics.PhysicsComponent) (((object) (_this1.m_obj.component) )) ) : default(global::model.component.physics.PhysicsComponent) );
								#line 138 "model/components/ai/WallAI.hx"
								sourceEntity = cond5.entity;
							}
							else {
								#line 138 "model/components/ai/WallAI.hx"
								sourceEntity = default(global::model.entity.ModelEntity);
							}
							#line 138 "model/components/ai/WallAI.hx"
							// The hit targets this wall's entity, and the third argument is passed
							// as null.
							this.self.m_demolitionHitComponent.apply(this.self.entity, sourceEntity, default(global::model.entity.ModelEntity));
							#line 147 "model/components/ai/WallAI.hx"
							// Disarms the charge, so it is applied only once and
							// setDemolitionCharge can later arm a new one.
							this.self.m_demolitionTime = ( - 1.0 );
							#line 148 "model/components/ai/WallAI.hx"
							this.self.m_demolitionHitComponent = default(global::model.component.ai.HitApplicationComponent);
							#line 149 "model/components/ai/WallAI.hx"
							this.self.m_demolitionSetter = default(global::model.component.physics.PhysicsRef);
						}
						#line 154 "model/components/ai/WallAI.hx"
						// Destruction requires hitpoints of exactly 0. The physics space is then
						// cast to GameMapComponent to read the remaining game time.
						if (( ((double) (this.self.m_hitpoints.hitpoints) ) == 0.0 )) {
							#line 155 "model/components/ai/WallAI.hx"
							global::model.component.gamemap.GameMapComponent cast = ((global::model.component.gamemap.GameMapComponent) (((object) (this.self.physics.space) )) );
							#line 157 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntity this2 = this.self.entity;
							#line 157 "model/components/ai/WallAI.hx"
							int param = default(int);
							#line 157 "model/components/ai/WallAI.hx"
							// The remaining time is floored before being cast to int, so 42.7
							// becomes 42 in the WallDestroyedEvent.
							double _float = cast.getGameTimeLeft();
							#line 157 "model/components/ai/WallAI.hx"
							double __temp_float244 = global::System.Math.Floor(_float);
							#line 157 "model/components/ai/WallAI.hx"
							int __temp_int243 = ((int) (__temp_float244) );
							#line 157 "model/components/ai/WallAI.hx"
							param = __temp_int243;
							#line 157 "model/components/ai/WallAI.hx"
							global::model.entity.ModelEntityEvent _event1 = global::model.events.WallDestroyedEvent.alloc(param);
							#line 142 "model/entity/ModelEntity.hx"
							_event1.stamp = this2.updateStamp;
							#line 143 "model/entity/ModelEntity.hx"
							_event1.next = default(global::model.entity.ModelEntityEvent);
							#line 144 "model/entity/ModelEntity.hx"
							if (( this2.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
								#line 144 "model/entity/ModelEntity.hx"
								this2.m_eventsHead = ( this2.m_eventsTail = _event1 );
							}
							else {
								#line 145 "model/entity/ModelEntity.hx"
								this2.m_eventsTail.next = _event1;
								#line 146 "model/entity/ModelEntity.hx"
								this2.m_eventsTail = _event1;
							}
							#line 158 "model/components/ai/WallAI.hx"
							// Switches to Dead, whose start response spawns the corpse and
							// destroys the entity.
							this.self.gotoState("Dead", default(haxe.lang.Null<bool>));
						}
					}
					#line default
					return null;
				}
				
				
				public global::model.component.ai.WallAI self;
			}
		}
	}
}


#line default

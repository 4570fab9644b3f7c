/*
 * Start response of the Dead state. If the wall has a corpse template, it spawns that entity in
 * the wall's space at the body's current position and rotation, passing the wall's templateID,
 * instanceID and templateParameters under the "corpseParams" key. It then sends the "destroy"
 * trigger and destroys the wall's entity. The spawn result is inspected, but neither outcome
 * changes the steps that follow, so a failed spawn still ends with the wall destroyed.
 */
using System;
using utils;
using haxe.ds;


using haxe.root;

namespace model {
	namespace component {
		namespace ai {
			public class WallAI__state_WallAI__Dead_278__Fun : haxe.lang.Function {
				/// <summary>
				/// Takes no arguments; it holds the wall whose Dead state queued it.
				/// </summary>
				public WallAI__state_WallAI__Dead_278__Fun(global::model.component.ai.WallAI self) : base(0, 0) {
					#line 148 "model/components/ai/WallAI.hx"
					this.self = self;
				}
				
				
				public override object __hx_invoke0_o() {
					unchecked {
						#line 150 "model/components/ai/WallAI.hx"
						if (( ! (( this.self.destroyedTemplate == null )) )) {
							#line 151 "model/components/ai/WallAI.hx"
							global::model.component.space.SpaceComponent this1 = this.self.physics.space;
							#line 5 "model/component/physics/_PhysicsComponent.hx"
							global::math.Vec2D position = this.self.physics.body.position;
							#line 151 "model/components/ai/WallAI.hx"
							double angle = this.self.physics.m_rotation;
							#line 152 "model/components/ai/WallAI.hx"
							global::haxe.ds.StringMap _this = new global::haxe.ds.StringMap<object>();
							#line 152 "model/components/ai/WallAI.hx"
							object res = global::haxe.lang.Runtime.callField(((object) (_this) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("corpseParams") ), new global::haxe.lang.DynamicObject(((int[]) (new int[]{1010707093, 1813524144, 1993209732}) ), ((object[]) (new object[]{((global::model.entity.ModelEntity) (this.self.entity) ).templateID, ((global::model.entity.ModelEntity) (this.self.entity) ).instanceID, ((global::model.entity.ModelEntity) (this.self.entity) ).templateParameters}) ), ((int[]) (new int[]{}) ), ((double[]) (new double[]{}) ))})) ));
							#line 151 "model/components/ai/WallAI.hx"
							global::model.component.space.SpaceComponent this2 = this1;
							#line 151 "model/components/ai/WallAI.hx"
							global::haxe.ds.StringMap parameters = ((global::haxe.ds.StringMap) (_this) );
							#line 114 "model/component/space/SpaceComponent.hx"
							// The third argument is passed as null; position and angle were read
							// from the wall's physics body just above.
							global::model.Result result = this2.createAndAddEntityAt(this.self.destroyedTemplate, parameters, default(string), position, angle);
							#line 152 "model/components/ai/WallAI.hx"
							{
								#line 152 "model/components/ai/WallAI.hx"
								global::model.Result __temp_switch381 = ((global::model.Result) (result) );
								if (( __temp_switch381.index == 0 )) {
									#line 152 "model/components/ai/WallAI.hx"
									string error = global::haxe.lang.Runtime.toString(__temp_switch381.@params[0]);
									#line 152 "model/components/ai/WallAI.hx"
									object __temp___match_tempresult____140 = default(object);
								}
								else 
								#line 152 "model/components/ai/WallAI.hx"
								if (( __temp_switch381.index == 1 )) {
									#line 152 "model/components/ai/WallAI.hx"
									global::model.entity.ModelEntity success = ((global::model.entity.ModelEntity) (__temp_switch381.@params[0]) );
									#line 152 "model/components/ai/WallAI.hx"
									global::model.entity.ModelEntity __temp___match_tempresult____147 = ((global::model.entity.ModelEntity) (success) );
								}
							}
						}
						#line 155 "model/components/ai/WallAI.hx"
						// Runs whether the corpse was spawned, failed to spawn or was never
						// requested.
						this.self.sendTrigger(new global::haxe.root.Array<object>(new object[]{"destroy"}));
						#line 156 "model/components/ai/WallAI.hx"
						this.self.destroyEntity();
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

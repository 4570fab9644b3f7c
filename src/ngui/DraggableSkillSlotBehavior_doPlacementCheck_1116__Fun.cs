/*
 * A zero-argument callback that checks whether the dragged skill can be used at the point on the
 * ground under the drag's current screen position, and reports the outcome. It projects the stored
 * screen position onto the ground plane and takes the pooled Vec2D from x and z. It asks the
 * shared CombatSystem whether the skill can be used there. It dims the dragged widget when
 * placement is refused. The outcome always goes to the `__return` callback. When the behavior has
 * been disposed, only the flag is cleared and success is reported.
 */
using System;
namespace ngui {
	public class DraggableSkillSlotBehavior_doPlacementCheck_1116__Fun : global::haxe.lang.Function {
		public    DraggableSkillSlotBehavior_doPlacementCheck_1116__Fun(global::ngui.DraggableSkillSlotBehavior _g, global::haxe.lang.Function __return) : base(0, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The drag behavior whose screen position, source slot, widget and running flag this
		/// callback reads and updates.
		/// </summary>
		public   global::ngui.DraggableSkillSlotBehavior _g;
		
		/// <summary>
		/// Continuation called exactly once on every path, with 0 and a Result.
		/// </summary>
		public   global::haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			if ( ! (this._g.m_disposed) ) {
				global::controller.gamemode.CombatCameraManager cameraManager = this._g.sourceSlot.hud.gameMode.cameraManager;
				global::UnityEngine.Vector3 groundPlanPos = cameraManager.screenPointToGroundPlane(new global::UnityEngine.Vector2(this._g.m_screenPos.x, this._g.m_screenPos.y));
				global::model.component.gamemap.GameMapComponent gameMap = this._g.sourceSlot.hud.gameMode.gameMap;
				bool ok = false;
				global::math.Vec2D pos = null;
				// The ground-plane z coordinate becomes the 2D y, so the map is addressed in the
				// x/z plane.
				double x = groundPlanPos.x;
				double y = groundPlanPos.z;
				global::math.Vec2D @object = null;
				global::haxe.root.Array<object> objs = null;
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				objs = global::math.Vec2D.s_pool;
				// A pooled Vec2D is reused when available and its coordinates overwritten;
				// otherwise a new one is allocated.
				if (( objs.length > 0 )) {
					@object = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					@object._x = x;
					@object._y = y;
				}
				else {
					@object = new global::math.Vec2D(x, y);
				}
				
				// The vector is flagged weak and listed in s_weaks.
				@object._weak = true;
				global::haxe.root.Array<object> objs1 = null;
				if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				objs1 = global::math.Vec2D.s_weaks;
				objs1.push(@object);
				pos = @object;
				string skillID = this._g.sourceSlot.getSkillID();
				global::model.system.CombatSystem combatSystem = default(global::model.system.CombatSystem);
				// The CombatSystem singleton is created lazily on first use.
				if (( global::model.system.CombatSystem.m_instance == default(global::model.system.CombatSystem) )) {
					global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
				}
				
				combatSystem = global::model.system.CombatSystem.m_instance;
				global::model.Result result = combatSystem.canUseSkillAtPosition(pos, skillID, gameMap);
				// Case 0 carries an error message that is passed on as Result.Error; case 1
				// carries a bool telling whether placement is allowed.
				switch (result.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
						break;
					}
					
					
					case 1:
					{
						bool r = global::haxe.lang.Runtime.toBool(result.@params[0]);
						// Allowed placement shows the widget at full alpha; a refusal shows it at
						// 0.5.
						ok = r;
						((global::UIRect) (this._g.m_widget) ).alpha = ( ok ? 1 : 0.5f );
						this._g.m_placementCheckRunning = false;
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
						break;
					}
					
					
				}
				
			}
			else {
				this._g.m_placementCheckRunning = false;
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
			}
			
			return default(object);
		}
		
		
	}
	
	
}

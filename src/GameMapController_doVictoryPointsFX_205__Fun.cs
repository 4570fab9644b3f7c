/// <summary>
/// Plays the victory-point effect over one model entity, then resumes the caller through __return.
/// If the owning controller is disposed, or the entity has no PhysicalEntityController, it ends at
/// once. Otherwise it plays a trophy sound at the entity and spawns a particle effect above it,
/// chosen by faction and size. A _233__Fun_0 continuation then ends the routine when the effect
/// reports back. Each of these three endings decrements the controller's m_numVictoryPointFXPlaying
/// once and then invokes __return with no arguments.
/// </summary>
public class GameMapController_doVictoryPointsFX_205__Fun : haxe.lang.Function {
	public  GameMapController_doVictoryPointsFX_205__Fun(model.entity.ModelEntity target, bool large, haxe.root.GameMapController _g, haxe.lang.Function __return) : base(0, 0) {
		unchecked {
			#line 284 "GameMapController.hx"
			this.target = target;
			#line 284 "GameMapController.hx"
			this.large = large;
			#line 284 "GameMapController.hx"
			this._g = _g;
			#line 284 "GameMapController.hx"
			this.__return = __return;
		}
	}
	
	
	public override object __hx_invoke0_o() {
		unchecked {
			#line 285 "GameMapController.hx"
			// A disposed controller gets no sound or effect, but the counter is still decremented,
			// as on every other exit.
			if (this._g.m_disposed) {
				#line 286 "GameMapController.hx"
				 --this._g.m_numVictoryPointFXPlaying;
				#line 287 "GameMapController.hx"
				this.__return.__hx_invoke0_o();
			}
			 else {
				#line 290 "GameMapController.hx"
				haxe.root.PhysicalEntityController pec = default(haxe.root.PhysicalEntityController);
				#line 293 "GameMapController.hx"
				UnityEngine.GameObject go = ((UnityEngine.GameObject) (this._g.entityMap.get(this.target).value) );
				#line 294 "GameMapController.hx"
				// Casting to UnityEngine.Object makes this comparison use Unity's overloaded
				// equality, so a destroyed GameObject also counts as null.
				if (( ((UnityEngine.Object) (go) ) != null )) {
					#line 296 "GameMapController.hx"
					pec = ((haxe.root.PhysicalEntityController) (hugs.GameObjectMethods.getTypedComponent<object>(go, typeof(haxe.root.PhysicalEntityController))) );
				}
				 else {
					#line 299 "GameMapController.hx"
					pec = ((haxe.root.PhysicalEntityController) (default(haxe.root.PhysicalEntityController)) );
				}
				#line 303 "GameMapController.hx"
				string particleResource = default(string);
				#line 305 "GameMapController.hx"
				// Faction picks the human or zombie art and large picks the size. For example,
				// faction Human with large false yields "UI/fx/fx_ui_human_vp_small", and any
				// non-Human faction with large true yields "UI/fx/fx_ui_zombie_vp_large".
				bool _tmp = ( controller.gamemode.CombatGameMode.faction == model.Faction.Human );
				#line 305 "GameMapController.hx"
				if (_tmp) {
					#line 307 "GameMapController.hx"
					if (this.large) {
						#line 309 "GameMapController.hx"
						particleResource = "UI/fx/fx_ui_human_vp_large";
					}
					 else {
						#line 312 "GameMapController.hx"
						particleResource = "UI/fx/fx_ui_human_vp_small";
					}
				}
				 else {
					#line 316 "GameMapController.hx"
					if (this.large) {
						#line 318 "GameMapController.hx"
						particleResource = "UI/fx/fx_ui_zombie_vp_large";
					}
					 else {
						#line 321 "GameMapController.hx"
						particleResource = "UI/fx/fx_ui_zombie_vp_small";
					}
				}
				#line 325 "GameMapController.hx"
				// Without a PhysicalEntityController there is no position to play at, so the
				// routine decrements the counter, resumes the caller and returns before the sound.
				if (( ((UnityEngine.Object) (pec) ) == null )) {
					#line 327 "GameMapController.hx"
					 --this._g.m_numVictoryPointFXPlaying;
					#line 328 "GameMapController.hx"
					this.__return.__hx_invoke0_o();
					return null;
				}
				#line 331 "GameMapController.hx"
				UnityEngine.Vector3 pos = pec.transform.position;
				#line 332 "GameMapController.hx"
				// The SoundManager is created on first use and then reused through its static
				// m_instance.
				if (( sound.SoundManager.m_instance == default(sound.SoundManager) )) {
					sound.SoundManager.m_instance = new sound.SoundManager();
				}
				sound.SoundManager soundManager = sound.SoundManager.m_instance;
				soundManager.playSoundAt(pos, "sound_ui_trophy", default(haxe.lang.Null<double>), ((utils.ResourceDomain) (default(utils.ResourceDomain)) ));
				#line 334 "GameMapController.hx"
				math.Vec3D p = new math.Vec3D(((double) (pec.transform.position.x) ), ((double) (pec.transform.position.y) ), ((double) (pec.transform.position.z) ));
				#line 335 "GameMapController.hx"
				// The particle spawns at the entity position raised by 3 units on y, while the
				// sound uses the unraised position.
				p.y += 3;
				#line 337 "GameMapController.hx"
				model.events.ParticleEffectEvent @event = model.events.ParticleEffectEvent.alloc(p, default(model.entity.ModelEntity), particleResource, new haxe.lang.Null<bool>(true, true), new haxe.lang.Null<bool>(false, true));
				#line 338 "GameMapController.hx"
				// The effect's completion goes to _233__Fun_0, which decrements the counter,
				// passes the Result to ErrorGameMode.onResult and resumes the caller; on this path
				// nothing else does so.
				utils.ClientFXUtils.playParticleEffect(this._g, @event, this._g.resourceDomain, new GameMapController_doVictoryPointsFX_233__Fun_0(this._g, this.__return));
			}
			#line 285 "GameMapController.hx"
			return null;
		}
	}
	
	
	public model.entity.ModelEntity target;
	
	public bool large;
	
	public haxe.root.GameMapController _g;
	
	public haxe.lang.Function __return;
	
}

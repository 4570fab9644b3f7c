/*
 * Collects and requests the beacon resources for the visible world locations. It gets every world
 * location entity from the shared WorldSystem and skips each one POISystem reports as hidden. For
 * each remaining entity it reads the WorldLocationComponent and adds its beacon for the mode's
 * faction to a StringSet. It then passes the set's contents and the captured progress object to
 * the mode's resourceDomain.getResources, with waitForWorld_118 as the callback that reports to
 * __return. An error from either system ends the call with Result.Error.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_waitForWorld_103__Fun : global::haxe.lang.Function{
		public WorldMapGameMode_waitForWorld_103__Fun(global::utils.IProgressObject progress, global::controller.gamemode.WorldMapGameMode _g2, global::haxe.lang.Function __return) : base(0, 0){
			this.progress = progress;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o(){
			global::model.system.WorldSystem system = default(global::model.system.WorldSystem);
			if (global::model.system.WorldSystem.m_instance == null){
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			system = global::model.system.WorldSystem.m_instance;
			
			// The success payload is an array of ModelEntity objects.
			global::model.Result obj = system.getWorldLocations();
			global::model.Result _g = obj;
			switch (_g.index){
				case 0:
				{
					string _g1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					string _g2 = _g1;
					
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(_g2))) );
					break;
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g.@params[0]) ))) );
					
					global::haxe.root.Array<object> entities = _g1;
					
					// The set removes duplicate beacons, so each resource is requested once even
					// when several locations share it.
					global::utils.StringSet set_ = new global::utils.StringSet();
					{
						int _g3 = 0;
						
						while (( _g3 < ((global::haxe.root.Array<object>) (entities) ).length )){
							global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (entities[_g3]) );
							
							// The index moves forward before the hidden check, so every path
							// through the body advances the loop.
							_g3 = ( _g3 + 1 );
							bool isHidden = false;
							global::model.system.POISystem system1 = default(global::model.system.POISystem);
							if (global::model.system.POISystem.m_instance == null){
								global::model.system.POISystem.m_instance = new global::model.system.POISystem();
							}
							
							system1 = global::model.system.POISystem.m_instance;
							
							// An error here forwards Result.Error and returns at once; the loop
							// stops and no resources are requested.
							global::model.Result obj1 = system1.isHidden(entity.instanceID);
							global::model.Result _g4 = obj1;
							switch (_g4.index){
								case 0:
								{
									string _g5 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
									
									string e = _g5;
									
									this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e))) );
									return default(object);
								}
								
								
								case 1:
								{
									bool _g5 = global::haxe.lang.Runtime.toBool(_g4.@params[0]);
									
									bool _hx_bool = _g5;
									
									isHidden = _hx_bool;
									break;
								}
								
								
							}
							
							// Hidden entities add no beacon.
							if ( ! (isHidden) ) {
								global::model.component.world.WorldLocationComponent location = default(global::model.component.world.WorldLocationComponent);
								global::System.Type c = typeof(global::model.component.world.WorldLocationComponent);
								// Looks in the entity's component type map first; getComponent_ is
								// used only when the type is not found there.
								if (entity.m_componentTypeMap.exists(c)) {
									location = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(c).@value) )) )) );
								}
								
								 else {
									location = ((global::model.component.world.WorldLocationComponent) (entity.getComponent_<object>(c)) );
								}
								
								// _g2 here is the captured WorldMapGameMode field, because the
								// string of the same name exists only inside the error case block.
								string beacon = location.getBeacon(_g2.m_faction);
								// The set is filled by hand: the count grows only for a new
								// beacon. For example, beacons A, B, A give a count of 2. The
								// stored value 0 is not read in this method.
								if ( ! (set_.m_map.exists(beacon)) ) {
									set_.m_count++;
									set_.m_map.@set(beacon, 0);
								}
								
							}
							
						}
						
					}
					
					// On this path __return is not called here; waitForWorld_118 reports the
					// outcome of the request.
					_g2.resourceDomain.getResources(set_.array(), this.progress, new global::controller.gamemode.WorldMapGameMode_waitForWorld_118__Fun(this.__return));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public   global::utils.IProgressObject progress;
		
		public   global::controller.gamemode.WorldMapGameMode _g2;
		
		public   global::haxe.lang.Function __return;
		
	}
}

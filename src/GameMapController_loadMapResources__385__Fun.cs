/// <summary>
/// Continuation after the map's dependencies load. On error it forwards the message. On success it
/// sets the map entity on the controller, fetches the map's entities and hands them to initEntities
/// while m_preload is raised. It then reports Nothing.Success through __return1.
/// </summary>
public class GameMapController_loadMapResources__385__Fun : haxe.lang.Function {
	public  GameMapController_loadMapResources__385__Fun(model.component.gamemap.GameMapComponent map, haxe.root.GameMapController _g, haxe.lang.Function __return1) : base(1, 0) {
		unchecked {
			#line 471 "Client/GameMapController.hx"
			this.map = map;
			#line 471 "Client/GameMapController.hx"
			this._g = _g;
			#line 471 "Client/GameMapController.hx"
			this.__return1 = __return1;
		}
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		unchecked {
			#line 474 "Client/GameMapController.hx"
			model.Result __result4 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (( (double) (__fn_float1) )) )) ) : ((model.Result) (__fn_dyn1) ) );
			#line 476 "Client/GameMapController.hx"
			model.Result outcome = __result4;
			#line 478 "Client/GameMapController.hx"
			// Index 0 is an error carrying a string in params[0]; index 1 is a success.
			switch (outcome.index) {
				#line 479 "Client/GameMapController.hx"
				case 0:
				{
					#line 479 "Client/GameMapController.hx"
					{
						#line 480 "Client/GameMapController.hx"
						string error = ((string) (outcome.@params[0]) );
						#line 481 "Client/GameMapController.hx"
						this.__return1.__hx_invoke1_o(0.0, model.Result.Error(( error )));
					}
					
					break;
				}
				
				
				#line 482 "Client/GameMapController.hx"
				case 1:
				{
					#line 482 "Client/GameMapController.hx"
					{
						#line 486 "Client/GameMapController.hx"
						// m_preload is true while set_entity and initEntities run.
						this._g.m_preload = true;
						#line 487 "Client/GameMapController.hx"
						// set_entity receives the map's own entity before its contained entities
						// are initialised.
						this._g.set_entity(this.map.entity);
						#line 489 "Client/GameMapController.hx"
						haxe.ds.StringMap<object> entities = default(haxe.ds.StringMap<object>);
						#line 490 "Client/GameMapController.hx"
						// getEntities returns its own Result, so a second error can still stop the
						// load after the dependencies succeeded.
						model.Result entitiesResult = this.map.getEntities();
						#line 490 "Client/GameMapController.hx"
						model.Result __result = ((model.Result) (entitiesResult) );
						#line 493 "Client/GameMapController.hx"
						model.Result st = __result;
						#line 494 "Client/GameMapController.hx"
						switch (st.index) {
							#line 495 "Client/GameMapController.hx"
							case 0:
							{
								#line 495 "Client/GameMapController.hx"
								{
									#line 496 "Client/GameMapController.hx"
									string error1 = ((string) (st.@params[0]) );
									#line 497 "Client/GameMapController.hx"
									// On this error path m_preload is left true and the message
									// goes straight to __return1.
									this.__return1.__hx_invoke1_o(0.0, model.Result.Error(( error1 )));
								}
								
								break;
							}
							
							
							#line 498 "Client/GameMapController.hx"
							case 1:
							{
								#line 498 "Client/GameMapController.hx"
								{
									#line 499 "Client/GameMapController.hx"
									// The payload is cast to a string map of entities; this local
									// shadows the controller field, but this._g below still
									// reaches the controller.
									haxe.ds.StringMap<object> _g = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (st.@params[0]) ))) );
									#line 501 "Client/GameMapController.hx"
									entities = ((haxe.ds.StringMap<object>) (_g) );
									#line 504 "Client/GameMapController.hx"
									this._g.initEntities(entities);
									#line 505 "Client/GameMapController.hx"
									// m_preload is cleared before success is reported, so the
									// caller resumes with preload off.
									this._g.m_preload = false;
									#line 507 "Client/GameMapController.hx"
									this.__return1.__hx_invoke1_o(0.0, model.Nothing.Success);
								}
								
								break;
							}
							
							
						}
					}
					
					break;
				}
				
				
			}
			#line 512 "Client/GameMapController.hx"
			return null;
		}
	}
	
	
	public model.component.gamemap.GameMapComponent map;
	
	public haxe.root.GameMapController _g;
	
	public haxe.lang.Function __return1;
	
}

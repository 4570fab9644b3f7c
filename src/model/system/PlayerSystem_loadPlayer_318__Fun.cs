/*
 * Final guild check of a locked player load, run after harvestables are updated. It acts only when
 * the loaded player is the session's own player, comparing the guildID recorded before message
 * processing with the current one. An unchanged guild returns the entity. A cleared guild raises
 * GuildLeave for the old guild and returns the entity. A new guild is fetched through
 * GuildSystem.getGuildAndUpdateClient with the 323 continuation. For any other player the entity
 * is returned without guild events.
 */
using System;
namespace model.system {
	public class PlayerSystem_loadPlayer_318__Fun : global::haxe.lang.Function {
		public   PlayerSystem_loadPlayer_318__Fun(string playerID, model.component.player.PlayerComponent playerComponent, string oldGuildID, model.entity.ModelEntity[] entity, global::haxe.lang.Function __return) : base(1, 0) {
			this.playerID = playerID;
			this.playerComponent = playerComponent;
			this.oldGuildID = oldGuildID;
			this.entity = entity;
			this.__return = __return;
		}
		
		
		public  string playerID;
		
		public  model.component.player.PlayerComponent playerComponent;
		
		public  string oldGuildID;
		
		public  model.entity.ModelEntity[] entity;
		
		public  global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _g = (((__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ));
			switch (_g.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((object[]) (_g.@params) )[0]);
					this.__return.__hx_invoke1_o(0, new model.Result(0, new object[]{err}));
					return null;
				}
				
				
				case 1:
				{
					model.Nothing nothing = ((model.Nothing) (((object[]) (_g.@params) )[0]) );
					model.Nothing n = nothing;
					// The session service is looked up through ServiceLocator on each call, and
					// its get_playerID decides whether guild events apply.
					if (global::System.String.Equals(((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_playerID(), this.playerID)) {
						// Example: oldGuildID "g1" and guildID "g1" returns at once. "g1" changing
						// to null raises GuildLeave("g1"). null or "g1" changing to "g2" fetches
						// "g2" and later raises GuildJoin.
						if (global::System.String.Equals(this.oldGuildID, this.playerComponent.guildID)) {
							this.__return.__hx_invoke1_o(0, new model.Result(1, new object[]{this.entity[0]}));
						}
						else {
							if (global::System.String.Equals(this.playerComponent.guildID, default(string))) {
								model.network.ServerEvent.GuildLeave(this.oldGuildID);
								object tmp = default(object);
								this.__return.__hx_invoke1_o(0, new model.Result(1, new object[]{this.entity[0]}));
							}
							else {
								global::haxe.lang.Function upgrader7 = new model.system.PlayerSystem_loadPlayer_323__Fun(this.playerComponent, this.entity, this.__return);
								model.system.GuildSystem this1 = default(model.system.GuildSystem);
								if (object.ReferenceEquals(model.system.GuildSystem.m_instance, default(object))) {
									model.system.GuildSystem.m_instance = new model.system.GuildSystem();
								}
								
								this1 = global::model.system.GuildSystem.m_instance;
								// The second argument is passed as an unset nullable bool.
								this1.getGuildAndUpdateClient(this.playerComponent.guildID, default(global::haxe.lang.Null<bool>), upgrader7);
							}
							
						}
						
					}
					else {
						this.__return.__hx_invoke1_o(0, new model.Result(1, new object[]{this.entity[0]}));
					}
					
					return null;
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
		}
		
		
	}
}

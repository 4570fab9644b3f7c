/*
 * Continuation that takes a Result carrying a team entity and, when that team has an active raid
 * the progression component last joined at the same point of interest, schedules a local
 * notification before the raid expires. Each step (raid template, world location, completion
 * check, scheduling) yields a Result, and any error case is passed straight to __return, ending
 * the chain. Each success path ends by passing Nothing.Success to __return, whether or not a
 * notification was scheduled. The found team is written into the shared one-slot guild array, and
 * a scheduled ID is recorded in RaidNotificationManager's static raid map.
 */
using System;
using utils;
using haxe.lang;
using model;
using model.entity;
using model.service;
using model.system;
using model.system.@event;
using model.component;
using model.component.guild;
using model.component.poi;
using model.component.poiprogression;
using model.component.world;

namespace notification {
	public class RaidNotificationManager_sendNotifications_117__Fun : Function {
		 /// <summary>
		 /// Captures what the callback needs: the progression component used for participation
		 /// checks, the one-slot guild holder, and the continuation that receives the final Result.
		 /// </summary>
		 public RaidNotificationManager_sendNotifications_117__Fun(POIProgressionComponent progressionComponent, ModelEntity[] guild, Function __return) : base(1, 0) {
			this.progressionComponent = progressionComponent;
			this.guild = guild;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument normally arrives in __fn_dyn1; when that holds the runtime's undefined
			// marker, the numeric slot is cast to Result instead.
			Result tmp = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) ) );
			// Result case 0 carries an error string in params[0] and case 1 carries the success
			// value there; the same pattern repeats at each nested switch.
			switch (tmp.index) {
				case 0:
				{
					string @error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
					this.__return.__hx_invoke1_o(default(double), Result.Error(@error));
					break;
				}
				
				
				case 1:
				{
					ModelEntity team = ( (ModelEntity) (((object) (((object[]) (tmp.@params) )[0]) )) );
					// Writing element 0 of the shared array, rather than a local, makes the team
					// visible to any other holder of that same array.
					this.guild[0] = team;
					 
					GuildPOIProgressionComponent teamPOIProgressComponent = default(GuildPOIProgressionComponent);
					Type dynamicType3 = typeof(GuildPOIProgressionComponent);
					// Reads the component from the entity's type map when present and falls back
					// to getComponent_ otherwise; the same lookup is repeated later for
					// WorldLocationComponent.
					if (this.guild[0].m_componentTypeMap.exists(dynamicType3)) {
						teamPOIProgressComponent = (GuildPOIProgressionComponent) ((object) ((ModelComponent)this.guild[0].m_componentTypeMap.@get(dynamicType3).value));
					} else {
						teamPOIProgressComponent = (GuildPOIProgressionComponent) this.guild[0].getComponent_<object>(dynamicType3);
					}
					
					INotificationService notificationService = (INotificationService) ((INotificationService)ServiceLocator.getService<object>(typeof(INotificationService)) );
					double now = DateUtils.now();
					GuildPOIProgression raidProgress = teamPOIProgressComponent.get_activeRaidProgress();
					// No active raid means there is nothing to remind about, so the chain ends
					// with success.
					if (raidProgress != null) {
						 
						RaidComponent raidComponent = default(RaidComponent);
						// The raid template's RaidComponent supplies the duration used to work out
						// when the raid expires.
						Result tmp4 = ModelEntity.getSingletonComponent<object>(raidProgress.raidTemplate, null, typeof(RaidComponent));
						switch (tmp4.index) {
							case 0:
							{
								string error3 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp4.@params) )[0]) ));
								this.__return.__hx_invoke1_o(default(double), Result.Error(error3));
								break;
							}
							
							
							case 1:
							{
								RaidComponent r4 = ( (RaidComponent) (((object) (((object[]) (tmp4.@params) )[0]) )) );
								raidComponent = r4;
								// Only when a raid at this POI was joined and the last joined raid
								// ID equals the active raid's ID is a reminder considered;
								// otherwise success is returned without scheduling.
								if (this.progressionComponent.hasParticipatedInGuildRaid(raidProgress.poiID) && string.Equals(this.progressionComponent.getLastParticipatedGuildRaidID(raidProgress.poiID), raidProgress.raidID)) {
									 
									ModelEntity worldEntity = default(ModelEntity);
									model.system.WorldSystem method6 = null;
									
									// WorldSystem is created lazily on first use and the shared
									// instance is reused afterwards; POISystem below follows the
									// same pattern.
									if (model.system.WorldSystem.m_instance == null) {
										model.system.WorldSystem.m_instance = new model.system.WorldSystem();
									}
									method6 = (model.system.WorldSystem) model.system.WorldSystem.m_instance;
									
									Result tmp7 = method6.getWorldLocation(raidProgress.poiID);
									switch (tmp7.index) {
										case 0:
										{
											string error6 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp7.@params) )[0]) ));
											this.__return.__hx_invoke1_o(default(double), Result.Error(error6));
											break;
										}
										
										
										case 1:
										{
											ModelEntity r5 = ( (ModelEntity) (((object) (((object[]) (tmp7.@params) )[0]) )) );
											worldEntity = r5;
											 
											WorldLocationComponent poiWorldLocation = default(WorldLocationComponent);
											Type dynamicType8 = typeof(WorldLocationComponent);
											if (worldEntity.m_componentTypeMap.exists(dynamicType8)) {
												poiWorldLocation = (WorldLocationComponent) ((object) ((ModelComponent)worldEntity.m_componentTypeMap.@get(dynamicType8).value));
											} else {
												poiWorldLocation = (WorldLocationComponent) worldEntity.getComponent_<object>(dynamicType8);
											}
											
											double expirationTimeTemp = raidProgress.startTime;
											// Expiration is startTime plus duration × 60000, in
											// the same units as DateUtils.now() since the two are
											// subtracted; for example, startTime 1,000,000 and
											// duration 30 give 1,000,000 + 1,800,000 = 2,800,000.
											double expirationTime = expirationTimeTemp + raidComponent.duration * 60000;
											bool isPoiCompleted = false;
											model.system.POISystem method10 = null;
											
											if (model.system.POISystem.m_instance == null) {
												model.system.POISystem.m_instance = new model.system.POISystem();
											}
											method10 = (model.system.POISystem) model.system.POISystem.m_instance;
											Result tmp11 = method10.isCompleted(raidProgress.poiID);
											switch (tmp11.index) {
												case 0:
												{
													string error9 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp11.@params) )[0]) ));
													this.__return.__hx_invoke1_o(default(double), Result.Error(error9));
													break;
												}
												
												
												case 1:
												{
													bool r6 = global::haxe.lang.Runtime.toBool(((object) (((object[]) (tmp11.@params) )[0]) ));
													isPoiCompleted = r6;
													// A completed POI needs no expiry warning, so that
													// branch reports success without scheduling.
													if (!isPoiCompleted) {
														 
														int notifID = 0;
														// The delay is three quarters of the remaining time,
														// divided by 1000 and truncated to int. Continuing
														// the example with now = 1,600,000: (2,800,000 −
														// 1,600,000) × 0.75 / 1000 = 900.
														Result tmp12 = notificationService.scheduleNotification((int) (((expirationTime - now) * 0.75 / 1000)), "notification_poi_expire_guild", new global::haxe.root.Array<object>(new object[]{StringParams.Translated(poiWorldLocation.name, null)}));
														switch (tmp12.index) {
															case 0:
															{
																string error12 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp12.@params) )[0]) ));
																this.__return.__hx_invoke1_o(default(double), Result.Error(error12));
																break;
															}
															
															
															case 1:
															{
																int r7 = global::haxe.lang.Runtime.toInt(((object) (((object[]) (tmp12.@params) )[0]) ));
																notifID = r7;
																// The returned notification ID is stored under the
																// raid ID, replacing any earlier entry for that
																// raid.
																RaidNotificationManager.m_raidExpirationNotifications.set(raidProgress.raidID, notifID);
																this.__return.__hx_invoke1_o(default(double), Nothing.Success);
																break;
															}
															
														};
													} else {
														this.__return.__hx_invoke1_o(default(double), Nothing.Success);
													};
													break;
												}
												
											};
											break;
										}
										
									};
								} else {
									this.__return.__hx_invoke1_o(default(double), Nothing.Success);
								};
								break;
							}
							
						};
					} else {
						this.__return.__hx_invoke1_o(default(double), Nothing.Success);
					};
					break;
				}
				
			};
			// The return value carries nothing; results reach the caller only through __return.
			return default(object);
		}
		public POIProgressionComponent progressionComponent;
		public ModelEntity[] guild;
		public Function __return;
	}
}

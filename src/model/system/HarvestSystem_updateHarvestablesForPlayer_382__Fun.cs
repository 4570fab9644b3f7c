/*
 * Handles one template ID per call, in a pass that aligns a player's harvestables with the
 * requirements for each template. For the next ID it checks whether the player meets the
 * requirements, looks up any harvestable already held for that template, and validates the
 * player's harvesting units. It then creates and starts a missing harvestable, removes one that is
 * no longer allowed, or leaves things as they are. Each finished branch advances through the
 * shared continue slot, and an exhausted iterator calls the break callback. Any error result is
 * passed to the caller's callback and ends the pass, because no further step is called.
 */
using System;

namespace model.system {
public class HarvestSystem_updateHarvestablesForPlayer_382__Fun : haxe.lang.Function {
	
	/// <summary>
	/// Captures the player and their harvestables component, the owning system, the caller's
	/// callback, the template ID iterator, and the loop's shared continue slot and break callback.
	/// </summary>
	public HarvestSystem_updateHarvestablesForPlayer_382__Fun(model.component.player.PlayerHarvestablesComponent playerHarvestablesCom, model.entity.ModelEntity player, HarvestSystem _g2, haxe.lang.Function __return, object __iterator, haxe.lang.Function[] __continue_731, haxe.lang.Function __break_732) : base(0, 0) {
		this.playerHarvestablesCom = playerHarvestablesCom;
		this.player = player;
		this._g2 = _g2;
		this.__return = __return;
		this.__iterator = __iterator;
		this.__continue_731 = __continue_731;
		this.__break_732 = __break_732;
	}
	
	
	public model.component.player.PlayerHarvestablesComponent playerHarvestablesCom;
	
	public model.entity.ModelEntity player;
	
	public HarvestSystem _g2;
	
	public haxe.lang.Function __return;
	
	public object __iterator;
	
	/// <summary>
	/// Element 0 holds the step callback for the next template ID. Sharing the array keeps every
	/// step and removal callback pointing at the same loop.
	/// </summary>
	public haxe.lang.Function[] __continue_731;
	
	public haxe.lang.Function __break_732;
	
	public override object __hx_invoke0_o() {
		if (global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
			string templateID = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, ((haxe.root.Array) (null) )));
			bool allowed = default(bool);
			HarvestSystem harvestSystem = null;
			// The requirements check and the later start go through the shared HarvestSystem
			// instance, which is created on first use. The units check uses the captured _g2
			// instead.
			if (HarvestSystem.m_instance == null) {
				HarvestSystem.m_instance = new HarvestSystem();
			}
			
			harvestSystem = HarvestSystem.m_instance;
			Result requirementsResult = harvestSystem.meetsRequirements(this.player, templateID);
			switch (requirementsResult.index) {
				case 0:
				{
					string requirementsError = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (requirementsResult)).@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (requirementsError) )));
					break;
				}
				
				
				case 1:
				{
					bool meets = haxe.lang.Runtime.toBool(((object) (((global::haxe.lang.EnumValue) (requirementsResult)).@params[0]) ));
					allowed = meets;
					model.entity.ModelEntity harvestable = null;
					// The entity found here is tested for null below, and that test decides
					// between creating and removing.
					Result lookupResult = this.playerHarvestablesCom.getHarvestableFromTemplateID(templateID);
					switch (lookupResult.index) {
						case 0:
						{
							string lookupError = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (lookupResult)).@params[0]) ));
							this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (lookupError) )));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity found = ((model.entity.ModelEntity) (((object) (((global::haxe.lang.EnumValue) (lookupResult)).@params[0]) )) );
							harvestable = found;
							// Units are validated even when no harvestable is held yet, so a
							// failure here stops the pass before any create or remove.
							Result unitsResult = this._g2.validateHarvestingUnits(this.player, harvestable);
							switch (unitsResult.index) {
								case 0:
								{
									string unitsError = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (unitsResult)).@params[0]) ));
									this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (unitsError) )));
									break;
								}
								
								
								case 1:
								{
									Nothing unitsValue = ((Nothing) (((object) (((global::haxe.lang.EnumValue) (unitsResult)).@params[0]) )) );
									Nothing unitsNothing = unitsValue;
									// Allowed with none held creates one. Not allowed with one
									// held removes it. Allowed with one held, or not allowed with
									// none held, just moves on. For example, meets=false with an
									// existing entity takes the removal branch.
									if ((allowed && (harvestable == null))) {
										model.entity.ModelEntity created = null;
										// Builds a new entity from the template ID, passing null
										// for the two remaining arguments.
										Result createResult = model.entity.ModelEntity.createByID(templateID, null, null);
										switch (createResult.index) {
											case 0:
											{
												string createError = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (createResult)).@params[0]) ));
												this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (createError) )));
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity createdEntity = ((model.entity.ModelEntity) (((object) (((global::haxe.lang.EnumValue) (createResult)).@params[0]) )) );
												created = createdEntity;
												model.component.harvestable.HarvestableComponent harvestableComponent = default(model.component.harvestable.HarvestableComponent);
												global::System.Type componentType = typeof(model.component.harvestable.HarvestableComponent);
												model.component.harvestable.HarvestableComponent component = null;
												global::System.Type lookupType = ((global::System.Type) (componentType) );
												{
													// Reads the HarvestableComponent from the new
													// entity's type map when it is registered there,
													// otherwise resolves it through getComponent_.
													bool ret = created.m_componentTypeMap.exists(lookupType);
													if (ret) {
														component = ((model.component.harvestable.HarvestableComponent) (((object) (((model.component.ModelComponent) (created.m_componentTypeMap.@get(lookupType).value) )) )) );
													}
													else {
														component = ((model.component.harvestable.HarvestableComponent) (created.getComponent_<object>(componentType)) );
													}
													
												}
												
												harvestableComponent = component;
												// The new entity is registered with the player's
												// harvestables before startFullForPlayer runs on it.
												Result addResult = this.playerHarvestablesCom.addHarvestable(created);
												switch (addResult.index) {
													case 0:
													{
														string addError = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (addResult)).@params[0]) ));
														this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (addError) )));
														break;
													}
													
													
													case 1:
													{
														Nothing addValue = ((Nothing) (((object) (((global::haxe.lang.EnumValue) (addResult)).@params[0]) )) );
														Nothing addNothing = addValue;
														HarvestSystem fullHarvestSystem = null;
														if (HarvestSystem.m_instance == null) {
															HarvestSystem.m_instance = new HarvestSystem();
														}
														
														fullHarvestSystem = HarvestSystem.m_instance;
														Result startResult = fullHarvestSystem.startFullForPlayer(this.player, created);
														switch (startResult.index) {
															case 0:
															{
																string startError = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (startResult)).@params[0]) ));
																this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (startError) )));
																break;
															}
															
															
															case 1:
															{
																Nothing startValue = ((Nothing) (((object) (((global::haxe.lang.EnumValue) (startResult)).@params[0]) )) );
																Nothing startNothing = startValue;
																// The pass moves to the next template ID only after
																// create, add and start have all succeeded.
																this.__continue_731[0].__hx_invoke0_o();
																break;
															}
															
															
														}
														
														break;
													}
													
													
												}
												
												break;
											}
											
											
										}
										
									}
									else if (((!(allowed)) && (harvestable != null))) {
										// The loop does not advance from this step directly. The
										// callback passed here advances it after a successful
										// removal, or reports the error.
										this._g2._removeHarvestableForPlayer(this.player, ((model.entity.ModelEntity) (harvestable) ), ((haxe.lang.Function) (new global::model.system.HarvestSystem_updateHarvestablesForPlayer_435__Fun(((haxe.lang.Function) (this.__return) ), ((haxe.lang.Function[]) (this.__continue_731) ))) ));
									}
									else {
										// Nothing changes for this template, so the pass moves
										// straight to the next one.
										this.__continue_731[0].__hx_invoke0_o();
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
		}
		else {
			// The iterator is exhausted, so control passes to the loop's exit callback.
			this.__break_732.__hx_invoke0_o();
		}
		
		return default(object);
	}
	
}
}

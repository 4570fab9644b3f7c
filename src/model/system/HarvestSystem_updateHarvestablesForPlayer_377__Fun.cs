/*
 * Starts the pass that drops harvestables a player should no longer hold. It reads the player's
 * harvestable entities and copies them into an array. It then walks that array one entity at a
 * time through a step callback, which checks each entity against the player's listed template IDs.
 * When the walk ends, the exit callback reports Nothing.Success. An error from getEntities goes
 * straight to the caller's callback instead.
 */
using System;

namespace model.system {
public class HarvestSystem_updateHarvestablesForPlayer_377__Fun : haxe.lang.Function {
	
	public HarvestSystem_updateHarvestablesForPlayer_377__Fun(model.component.player.PlayerHarvestablesComponent playerHarvestablesCom, model.entity.ModelEntity player, HarvestSystem _g2, haxe.lang.Function __return) : base(0, 0) {
		this.playerHarvestablesCom = playerHarvestablesCom;
		this.player = player;
		this._g2 = _g2;
		this.__return = __return;
	}
	
	
	public model.component.player.PlayerHarvestablesComponent playerHarvestablesCom;
	
	public model.entity.ModelEntity player;
	
	public HarvestSystem _g2;
	
	public haxe.lang.Function __return;
	
	public override object __hx_invoke0_o() {
		haxe.ds.StringMap<object> harvestables = default(haxe.ds.StringMap<object>);
		Result outcome = this.playerHarvestablesCom.getEntities();
		switch (outcome.index) {
			case 0:
			{
				string error = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (outcome)).@params[0]) ));
				this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (error) )));
				break;
			}
			
			
			case 1:
			{
				haxe.ds.StringMap<object> entities = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (((haxe.lang.EnumValue) (outcome)).@params[0]) ))) );
				harvestables = entities;
				haxe.root.Array<object> entityList = default(haxe.root.Array<object>);
				// Copies the map's values into an array, so the walk runs over a fixed list rather
				// than the live map.
				haxe.root.Array<object> collected = new haxe.root.Array<object>(new object[]{});
				global::haxe.lang.IHxObject valueIterator = ((global::haxe.lang.IHxObject) (new haxe.ds._StringMap.StringMapValueIterator<object>(((haxe.ds.StringMap<object>) (harvestables) ))) );
				while (global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(valueIterator, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
					model.entity.ModelEntity entity = ((model.entity.ModelEntity) (haxe.lang.Runtime.callField(valueIterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
					collected.push(((model.entity.ModelEntity) (entity) ));
				}
				
				entityList = ((haxe.root.Array<object>) (collected) );
				object iterator = default(object);
				if ((!(global::haxe.lang.Runtime.refEq(((object) (entityList) ), ((object) (null) ))))) {
					iterator = ((object) (entityList.iterator()) );
				}
				else {
					iterator = default(object);
				}
				
				// Runs once the iterator is exhausted and reports success to the caller.
				global::haxe.lang.Function onBreak = ((global::haxe.lang.Function) (new global::model.system.HarvestSystem_updateHarvestablesForPlayer_377__Fun_0(((haxe.lang.Function) (this.__return) ))) );
				// A one-element array lets the step callback hold a reference to itself: the
				// callback is built after the array exists and reaches the next step through
				// onContinue[0].
				global::haxe.lang.Function[] onContinue = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
				onContinue[0] = ((global::haxe.lang.Function) (new global::model.system.HarvestSystem_updateHarvestablesForPlayer_382__Fun_0(((model.component.player.PlayerHarvestablesComponent) (this.playerHarvestablesCom) ), ((model.entity.ModelEntity) (this.player) ), ((global::model.system.HarvestSystem) (this._g2) ), ((haxe.lang.Function) (this.__return) ), ((object) (iterator) ), ((haxe.lang.Function[]) (onContinue) ), ((haxe.lang.Function) (onBreak) ))) );
				// Starts the walk. Each step advances by calling onContinue[0] again, either
				// directly or from a removal callback, until onBreak runs or an error ends the
				// walk.
				onContinue[0].__hx_invoke0_o();
				break;
			}
			
			
		}
		
		return default(object);
	}
	
}
}

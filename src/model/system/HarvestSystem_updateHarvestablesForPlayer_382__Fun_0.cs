/*
 * Checks one harvestable entity per call against the template IDs listed in the player's
 * harvestables component. An entity whose template is not listed is removed. Listed entities and
 * successful removals both advance the walk through the shared continue slot. Once the iterator is
 * exhausted, the break callback runs.
 */
using System;

namespace model.system {
public class HarvestSystem_updateHarvestablesForPlayer_382__Fun_0 : haxe.lang.Function {
	
	public HarvestSystem_updateHarvestablesForPlayer_382__Fun_0(model.component.player.PlayerHarvestablesComponent playerHarvestablesCom, model.entity.ModelEntity player, HarvestSystem _g2, haxe.lang.Function __return, object __iterator1, haxe.lang.Function[] __continue_734, haxe.lang.Function __break_735) : base(0, 0) {
		this.playerHarvestablesCom = playerHarvestablesCom;
		this.player = player;
		this._g2 = _g2;
		this.__return = __return;
		this.__iterator1 = __iterator1;
		this.__continue_734 = __continue_734;
		this.__break_735 = __break_735;
	}
	
	
	public model.component.player.PlayerHarvestablesComponent playerHarvestablesCom;
	
	public model.entity.ModelEntity player;
	
	public HarvestSystem _g2;
	
	public haxe.lang.Function __return;
	
	public object __iterator1;
	
	public haxe.lang.Function[] __continue_734;
	
	public haxe.lang.Function __break_735;
	
	public override object __hx_invoke0_o() {
		if (global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(this.__iterator1, "hasNext", 407283053, ((haxe.root.Array) (null) )))) {
			model.entity.ModelEntity harvestable = ((model.entity.ModelEntity) (haxe.lang.Runtime.callField(this.__iterator1, "next", 1224901875, ((haxe.root.Array) (null) ))) );
			bool isListed = default(bool);
			// Linear search over the listed IDs: each is compared as a string with the entity's
			// templateID, and the search stops at the first match. For example, with listed IDs a
			// and b and an entity of template c, found stays false, so that entity is removed.
			haxe.root.Array<object> templateIDs = ((haxe.root.Array<object>) (this.playerHarvestablesCom.harvestables) );
			string templateID = ((string) (harvestable.templateID) );
			int count = templateIDs.length;
			bool found = false;
			int index = 0;
			while ((index < count)) {
				int current = index++;
				if (global::System.String.Equals(haxe.lang.Runtime.toString(templateIDs[current]), templateID)) {
					found = ((bool) (true) );
					break;
				}
				
			}
			
			isListed = ((bool) (found) );
			if ((!(isListed))) {
				// The walk advances from the removal callback rather than from here, and only if
				// the removal succeeds.
				this._g2._removeHarvestableForPlayer(this.player, ((model.entity.ModelEntity) (harvestable) ), ((haxe.lang.Function) (new global::model.system.HarvestSystem_updateHarvestablesForPlayer_446__Fun(((haxe.lang.Function) (this.__return) ), ((haxe.lang.Function[]) (this.__continue_734) ))) ));
			}
			else {
				this.__continue_734[0].__hx_invoke0_o();
			}
			
		}
		else {
			this.__break_735.__hx_invoke0_o();
		}
		
		return default(object);
	}
	
}
}

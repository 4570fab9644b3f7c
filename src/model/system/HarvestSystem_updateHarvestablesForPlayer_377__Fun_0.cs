/*
 * Exit of the walk over a player's harvestable entities: reports Nothing.Success to the caller
 * once every entity has been checked.
 */
namespace model.system {
public class HarvestSystem_updateHarvestablesForPlayer_377__Fun_0 : haxe.lang.Function {
	
	public HarvestSystem_updateHarvestablesForPlayer_377__Fun_0(haxe.lang.Function __return) : base(0, 0) {
		this.__return = __return;
	}
	
	
	public haxe.lang.Function __return;
	
	public override object __hx_invoke0_o() {
		this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
		return default(object);
	}
	
}
}

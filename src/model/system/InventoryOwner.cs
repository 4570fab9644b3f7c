/*
 * Two-case enumeration of who owns an inventory, with Player at index 0 and Guild at index 1.
 * getTag returns the case name for the index.
 */
using System;

namespace model.system {
public class InventoryOwner : haxe.lang.Enum {
	
	public InventoryOwner(int index) : base(index) {
		
	}
	
	
	public static readonly string[] __hx_constructs = new string[]{"Player", "Guild"};
	
	
	public static readonly InventoryOwner Player = new InventoryOwner(0);
	
	public static readonly InventoryOwner Guild = new InventoryOwner(1);
	
	public override string getTag() {
		return __hx_constructs[this.index];
	}
	
}
}

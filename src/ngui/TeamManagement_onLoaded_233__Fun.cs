/*
 * Team-membership test given to TeamUnitList. It scans m_teamGroup.m_team of the captured
 * TeamManagement and returns boxed true at the first entry that is the very same object as the
 * given unit. It returns false for an empty team or when there is no match.
 */
using System;

namespace ngui{
namespace team{
public class TeamManagement_onLoaded_233__Fun : haxe.lang.Function {
	
	public ngui.team.TeamManagement _g;
	
	public TeamManagement_onLoaded_233__Fun(ngui.team.TeamManagement _g) : base(1, 0) {
		this._g = _g;
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.entity.ModelEntity unit1 = ((model.entity.ModelEntity) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((model.entity.ModelEntity) (__fn_dyn1) )) );
		{
			haxe.root.Array<object> _g1 = this._g.m_teamGroup.m_team;
			int _g = _g1.length;
			bool _hx_bool = false;
			{
				int _g11 = 0;
				while ((_g11 < _g)) {
					int i = _g11++;
					// Both sides are cast to object, so == compares references, not entity
					// contents.
					if (( ((object) (((model.entity.ModelEntity) (_g1[i]) )) ) == ((object) (unit1) ))) {
						_hx_bool = true;
						break;
					}
					
				}
				
			}
			
			return _hx_bool;
		}
		
	}
	
	
}


}
} // end namespace

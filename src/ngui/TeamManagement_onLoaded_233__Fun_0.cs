/*
 * Membership check over m_teamGroup.m_team on the captured TeamManagement. It returns boxed true
 * as soon as one team entry is the same object as the unit argument, and boxed false when the team
 * is empty or holds no such entry.
 */
using System;

namespace ngui{
namespace team{
public class TeamManagement_onLoaded_233__Fun_0 : haxe.lang.Function {
	
	public ngui.team.TeamManagement _g;
	
	public TeamManagement_onLoaded_233__Fun_0(ngui.team.TeamManagement _g) : base(1, 0) {
		this._g = _g;
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.entity.ModelEntity unit = ((model.entity.ModelEntity) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((model.entity.ModelEntity) (__fn_dyn1) )) );
		{
			haxe.root.Array<object> _g1 = this._g.m_teamGroup.m_team;
			int _g = _g1.length;
			bool _hx_bool = false;
			{
				int _g11 = 0;
				while ((_g11 < _g)) {
					int i = _g11++;
					// The casts to object make this a reference comparison, so an equal but
					// separate entity does not count.
					if (( ((object) (((model.entity.ModelEntity) (_g1[i]) )) ) == ((object) (unit) ))) {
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

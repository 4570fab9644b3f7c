/*
 * These closures serve TeamManagement's autoresolve and required-units flows. Two of them forward
 * a boolean to the screen's m_autoresolveCallback. Two one-argument functions test an entity for
 * null and turn an entity into a UnitMatchInfo holding its template and advancement level. One
 * closure builds and shows a confirmation popup whose two callbacks either restart team changing
 * or do nothing. Closures built with an argument keep the TeamManagement in _g and read its fields
 * only when invoked; the stateless no-op closure is shared through its static __hx_current.
 */
namespace ngui.team {
public class TeamManagement_onAutoresolveClicked_672__Fun : haxe.lang.Function {
	public    TeamManagement_onAutoresolveClicked_672__Fun(ngui.team.TeamManagement _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public    global::ngui.team.TeamManagement _g;
	
	public override object __hx_invoke0_o() {
		// The callback gets 0 in the float slot and true in the object slot. One-argument
		// functions read the object slot unless it is Runtime.undefined, so true is the value that
		// arrives. The callback's Result is returned unchanged.
		return ((global::model.Result) (this._g.m_autoresolveCallback.__hx_invoke1_o(((double) (0) ), ((object) (true) ))) );
	}
	
}
}

namespace ngui.team {
public class TeamManagement_onAutoresolveClicked_676__Fun : haxe.lang.Function {
	public    TeamManagement_onAutoresolveClicked_676__Fun(ngui.team.TeamManagement _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public    global::ngui.team.TeamManagement _g;
	
	public override object __hx_invoke0_o() {
		// This works like the closure above, except that it passes false.
		return ((global::model.Result) (this._g.m_autoresolveCallback.__hx_invoke1_o(((double) (0) ), ((object) (false) ))) );
	}
	
}
}

namespace ngui.team {
public class TeamManagement_refreshRequiredUnits_893__Fun : haxe.lang.Function {
	public    TeamManagement_refreshRequiredUnits_893__Fun() : base(1, 0) {
	}
	
	
	public    static global::ngui.team.TeamManagement_refreshRequiredUnits_893__Fun __hx_current;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// A numeric argument comes in the float slot with Runtime.undefined in the object slot;
		// otherwise the object slot carries the value. Either way the value is cast to
		// ModelEntity.
		global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) ((( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1)) );
		// Returns true for any non-null entity and false for null.
		return ((bool) (!(e == default(global::model.entity.ModelEntity))) );
	}
	
}
}

namespace ngui.team {
public class TeamManagement_refreshRequiredUnits_894__Fun : haxe.lang.Function {
	public    TeamManagement_refreshRequiredUnits_894__Fun() : base(1, 0) {
	}
	
	
	public    static global::ngui.team.TeamManagement_refreshRequiredUnits_894__Fun __hx_current;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) ((( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1)) );
		global::model.component.unitadvancement.UnitAdvancementComponent advancement = default(global::model.component.unitadvancement.UnitAdvancementComponent);
		global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
		global::model.component.unitadvancement.UnitAdvancementComponent component = default(global::model.component.unitadvancement.UnitAdvancementComponent);
		global::System.Type type = componentType;
		// The entity's component map is used directly when it already holds a
		// UnitAdvancementComponent; otherwise getComponent_ supplies one.
		if (( e.m_componentTypeMap).exists(((global::System.Type) (type) ))) {
			component = ((global::model.component.unitadvancement.UnitAdvancementComponent) ((object) (((global::model.component.ModelComponent) (e.m_componentTypeMap.@get(((global::System.Type) (type) )).value) )) ));
		}
		else {
			component = ((global::model.component.unitadvancement.UnitAdvancementComponent) (e.getComponent_< global::System.Object >(((global::System.Type) (componentType) ))) );
		}
		
		advancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (component) );
		int i = advancement.getLevel();
		// An entity with template 'x' at advancement level 4 gives UnitMatchInfo('x', 4).
		return new global::model.UnitMatchInfo(e.templateID, i);
	}
	
}
}

namespace ngui.team {
public class TeamManagement_refreshRequiredUnits_915__Fun : haxe.lang.Function {
	public    TeamManagement_refreshRequiredUnits_915__Fun(ngui.team.TeamManagement _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public    global::ngui.team.TeamManagement _g;
	
	public override object __hx_invoke0_o() {
		// Restarts team changing with false. An Error is returned with its message; any other
		// outcome gives Success.
		global::model.Result changeResult = this._g.startChangingTeam(false);
		switch (((int) (changeResult.index) )) {
			case 0:
			{
				string s = ((string) (global::haxe.lang.Runtime.toString(((object) (changeResult.@params[0]) ))) );
				return ((global::model.Result) (global::model.Result.Error(((string) (s) ))) );
			}
			
			
			case 1:
			{
				global::model.Nothing v = ((global::model.Nothing) (changeResult.@params[0]) );
				global::model.Nothing result = ((global::model.Nothing) (v) );
				break;
			}
			
		}
		
		return ((global::model.Result) (global::model.Nothing.Success) );
	}
	
}
}

namespace ngui.team {
public class TeamManagement_refreshRequiredUnits_920__Fun : haxe.lang.Function {
	public    TeamManagement_refreshRequiredUnits_920__Fun() : base(0, 0) {
	}
	
	
	public    static global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun __hx_current;
	
	/// <summary>
	/// Does nothing and reports success. One shared instance is cached in __hx_current and reused
	/// by the popup builder.
	/// </summary>
	public override object __hx_invoke0_o() {
		return ((global::model.Result) (global::model.Nothing.Success) );
	}
	
}
}

namespace ngui.team {
public class TeamManagement_refreshRequiredUnits_910__Fun : haxe.lang.Function {
	public    TeamManagement_refreshRequiredUnits_910__Fun(ngui.team.TeamManagement _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public    global::ngui.team.TeamManagement _g;
	
	public override object __hx_invoke0_o() {
		global::model.component.locale.LocaleComponent titleLocale = default(global::model.component.locale.LocaleComponent);
		// Each of the four locale reads loads the 'locale' singleton component only while
		// Locale.m_template is still null, and caches it there. After the first successful load,
		// the other reads reuse the cached value.
		if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
			global::model.Result titleResult = global::model.entity.ModelEntity.getSingletonComponent< object >("locale", default(global::haxe.root.Array< string >), typeof(global::model.component.locale.LocaleComponent));
			if (((int) (titleResult.index) ) == 1) {
				Locale.m_template = ((global::model.component.locale.LocaleComponent) (titleResult.@params[0]) );
			}
			
		}
		
		titleLocale = Locale.m_template;
		global::model.component.locale.LocaleComponent descriptionLocale = default(global::model.component.locale.LocaleComponent);
		if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
			global::model.Result descriptionResult = global::model.entity.ModelEntity.getSingletonComponent< object >("locale", default(global::haxe.root.Array< string >), typeof(global::model.component.locale.LocaleComponent));
			if (((int) (descriptionResult.index) ) == 1) {
				Locale.m_template = ((global::model.component.locale.LocaleComponent) (descriptionResult.@params[0]) );
			}
			
		}
		
		descriptionLocale = Locale.m_template;
		global::model.component.locale.LocaleComponent confirmLocale = default(global::model.component.locale.LocaleComponent);
		if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
			global::model.Result confirmResult = global::model.entity.ModelEntity.getSingletonComponent< object >("locale", default(global::haxe.root.Array< string >), typeof(global::model.component.locale.LocaleComponent));
			if (((int) (confirmResult.index) ) == 1) {
				Locale.m_template = ((global::model.component.locale.LocaleComponent) (confirmResult.@params[0]) );
			}
			
		}
		
		confirmLocale = Locale.m_template;
		// A fresh restart closure is created for each popup and bound to the current
		// TeamManagement.
		global::haxe.lang.Function cancelCallback = ((global::haxe.lang.Function) (new global::ngui.team.TeamManagement_refreshRequiredUnits_915__Fun(this._g)) );
		global::model.component.locale.LocaleComponent cancelLocale = default(global::model.component.locale.LocaleComponent);
		if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
			global::model.Result cancelResult = global::model.entity.ModelEntity.getSingletonComponent< object >("locale", default(global::haxe.root.Array< string >), typeof(global::model.component.locale.LocaleComponent));
			if (((int) (cancelResult.index) ) == 1) {
				Locale.m_template = ((global::model.component.locale.LocaleComponent) (cancelResult.@params[0]) );
			}
			
		}
		
		cancelLocale = Locale.m_template;
		global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun noFunction = default(global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun);
		// The shared no-op closure is reused if present; otherwise it is created and cached on
		// first use.
		if (global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun.__hx_current != default(global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun)) {
			noFunction = global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun.__hx_current;
		}
		else {
			noFunction = new global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun();
			global::ngui.team.TeamManagement_refreshRequiredUnits_920__Fun.__hx_current = noFunction;
		}
		
		global::haxe.lang.Function noCallback = ((global::haxe.lang.Function) (noFunction) );
		// The notification is built from the four locale strings, with the restart closure and the
		// no-op closure passed as its callbacks.
		Notification notification = new Notification(titleLocale.manage_team_required_units_title, default(global::haxe.root.Array< object >), descriptionLocale.manage_team_required_units_description, default(global::haxe.root.Array< object >), confirmLocale.manage_team_required_units_confirm, cancelCallback, new haxe.lang.Null< int >(cancelLocale.manage_team_required_units_cancel, true), noCallback, default(global::haxe.lang.Function), default(NotificationUIType));
		global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140)))) );
		PopupManager popupManager = default(PopupManager);
		// PopupManager is created lazily on first use and shared afterwards.
		if (PopupManager.s_instance == default(PopupManager)) {
			PopupManager.s_instance = new PopupManager();
		}
		
		popupManager = PopupManager.s_instance;
		// The popup's result goes to ErrorGameMode.onResult. This closure returns Success as soon
		// as show returns.
		popupManager.show< object >(notification, new haxe.lang.Null< bool >(true, true), onResult);
		return ((global::model.Result) (global::model.Nothing.Success) );
	}
	
}
}

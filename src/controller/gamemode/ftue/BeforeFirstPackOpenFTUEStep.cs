/*
 * An interruptible FTUE step that advances once the player's inventory holds the pack whose
 * template id FirstPackOpenFTUEStep.getPackTemplateID returns. start runs the base start and
 * subscribes onPlayerEvent to the PlayerSystem signaler and onGameModeEvent to the
 * GameModeController signaler. It then checks once right away. end runs the base end and
 * unsubscribes both handlers. Each handler re-runs update only for event index 1. update looks up
 * the pack template, asks InventorySystem.hasItem, and calls advanceFTUE when the pack is present.
 * __hx_getField and __hx_invokeField map member-name hashes to these methods for dynamic access.
 */
using System;
using haxe.lang;
using controller.gamemode.ftue;
using model.system.@event;
namespace controller.gamemode.ftue{
	public class BeforeFirstPackOpenFTUEStep : global::controller.gamemode.ftue.MetaFTUEStep {
		public      BeforeFirstPackOpenFTUEStep(global::haxe.lang.EmptyObject empty): base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// With no initializer, the base class's parameterless constructor runs first; the static
		/// helper it then calls adds nothing.
		/// </summary>
		public      BeforeFirstPackOpenFTUEStep(){
			global::controller.gamemode.ftue.BeforeFirstPackOpenFTUEStep.__hx_ctor_controller_gamemode_ftue_BeforeFirstPackOpenFTUEStep(this);
		}
		
		
		public new static void __hx_ctor_controller_gamemode_ftue_BeforeFirstPackOpenFTUEStep(global::controller.gamemode.ftue.BeforeFirstPackOpenFTUEStep __temp_me110){
		}
		
		
		public new static object __hx_createEmpty(){
			return new global::controller.gamemode.ftue.BeforeFirstPackOpenFTUEStep(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr){
			return new global::controller.gamemode.ftue.BeforeFirstPackOpenFTUEStep();
		}
		
		
		/// <summary>
		/// Sets the static flag once, before the type is first used: this step may be interrupted.
		/// </summary>
		static BeforeFirstPackOpenFTUEStep() {
			global::controller.gamemode.ftue.BeforeFirstPackOpenFTUEStep.isInterruptible = true;
		}
		
		
		public static bool isInterruptible;
		
		public override global::model.Result start(){
			// If the base start fails, its error is returned before any handler is bound.
			global::model.Result s = base.start();
			switch (s.index){
				case 0:
				{
					string _g = global::haxe.lang.Runtime.toString(s.@params[0]);
					return global::model.Result.Error(_g);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (s.@params[0]) );
					
					global::model.Nothing _hx_nothing = _g;
					break;
				}
				
				
			}
			
			
			// end builds a Closure with the same target, name and hash to unbind, so these three
			// values must stay in step between start and end.
			global::haxe.lang.Function playerUpdateCallback = new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
			global::model.system.PlayerSystem system = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null){
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			system = global::model.system.PlayerSystem.m_instance;
			
			system.signaler.bind(playerUpdateCallback);
			// Mode changes also trigger a check, as well as player changes.
			global::haxe.lang.Function modeChangeHandler = new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			global::controller.gamemode.GameModeController modeController = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null){
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			modeController = global::controller.gamemode.GameModeController.s_instance;
			
			modeController.signaler.bind(modeChangeHandler);
			// This immediate check lets a pack that is already owned advance the step without
			// waiting for an event.
			global::model.Result u = this.update();
			switch (u.index){
				case 0:
				{
					string _g = global::haxe.lang.Runtime.toString(u.@params[0]);
					
					string e = _g;
					
					return global::model.Result.Error(e);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (u.@params[0]) );
					
					global::model.Nothing _hx_nothing = _g;
					break;
				}
				
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result end(){
			// If the base end fails, the method returns before either handler is unbound.
			global::model.Result e = base.end();
			switch (e.index){
				case 0:
				{
					string _g = global::haxe.lang.Runtime.toString(e.@params[0]);
					return global::model.Result.Error(_g);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (e.@params[0]) );
					
					global::model.Nothing _hx_nothing = _g;
					break;
				}
				
				
			}
			
			
			// A new Closure matching the one bound in start, built from the same target, name and
			// hash.
			global::haxe.lang.Function playerUpdateCallback = new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
			global::model.system.PlayerSystem system = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null){
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			system = global::model.system.PlayerSystem.m_instance;
			
			system.signaler.unbind(playerUpdateCallback);
			global::haxe.lang.Function modeChangeHandler = new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			global::controller.gamemode.GameModeController modeController = default(global::controller.gamemode.GameModeController);
			if (global::controller.gamemode.GameModeController.s_instance == null){
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			modeController = global::controller.gamemode.GameModeController.s_instance;
			
			modeController.signaler.unbind(modeChangeHandler);
			return global::model.Nothing.Success;
		}
		
		
		public virtual   void onPlayerEvent(global::model.system.@event.PlayerEvent @event){
			switch (@event.index){
				// Only player events with index 1 re-run the check; every other index is ignored.
				case 1:
				{
					global::model.Result u = this.update();
					switch (u.index){
						case 0:
						{
							string _g = global::haxe.lang.Runtime.toString(u.@params[0]);
							
							string e = _g;
							
							// An update error is dropped here because the handler returns void.
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing _g = ((global::model.Nothing) (u.@params[0]) );
							
							global::model.Nothing _hx_nothing = _g;
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			
		}
		
		
		public virtual   void onGameModeEvent(global::controller.gamemode.GameModeEvent @event){
			switch (@event.index){
				// Only game mode events with index 1 re-run the check; every other index is
				// ignored.
				case 1:
				{
					global::model.Result u = this.update();
					switch (u.index){
						case 0:
						{
							string _g = global::haxe.lang.Runtime.toString(u.@params[0]);
							
							string e = _g;
							
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing _g = ((global::model.Nothing) (u.@params[0]) );
							
							global::model.Nothing _hx_nothing = _g;
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			
		}
		
		
		public virtual   global::model.Result update(){
			string packTemplate = null;
			// The pack template id comes from FirstPackOpenFTUEStep; an error there is returned
			// before the inventory is queried.
			global::model.Result obj = global::controller.gamemode.ftue.FirstPackOpenFTUEStep.getPackTemplateID();
			global::model.Result _g = obj;
			switch (_g.index){
				case 0:
				{
					string _g1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					string e = _g1;
					
					return global::model.Result.Error(e);
				}
				
				
				case 1:
				{
					string _g1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					string _hx_str = _g1;
					
					packTemplate = _hx_str;
					break;
				}
				
				
			}
			
			bool hasPack = false;
			global::model.system.InventorySystem system = default(global::model.system.InventorySystem);
			if (global::model.system.InventorySystem.m_instance == null){
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			system = global::model.system.InventorySystem.m_instance;
			
			// The optional count and owner are passed as defaults; only the template id is given.
			global::model.Result obj1 = system.hasItem(packTemplate, default(global::haxe.lang.Null<int>), default(global::model.system.InventoryOwner));
			global::model.Result _g2 = obj1;
			switch (_g2.index){
				case 0:
				{
					string _g3 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
					
					string e = _g3;
					
					return global::model.Result.Error(e);
				}
				
				
				case 1:
				{
					bool _g3 = global::haxe.lang.Runtime.toBool(_g2.@params[0]);
					
					bool _hx_bool = _g3;
					
					hasPack = _hx_bool;
					break;
				}
				
				
			}
			
			// advanceFTUE is called on every update that finds the pack; both paths return
			// Success.
			if (hasPack) {
				this.advanceFTUE();
				return global::model.Nothing.Success;
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			int _hx_tmp = hash;
			// Each hash matches the one paired with its member name in the Closures built in this
			// class; unknown hashes go to the base.
			if (_hx_tmp == 117802505) {
				return new global::haxe.lang.Closure(this, "update", 117802505);
			}
			
			
			else if (_hx_tmp == 644907718) {
				return new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			}
			
			
			else if (_hx_tmp == 1603111450) {
				return new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
			}
			
			
			else if (_hx_tmp == 5047259) {
				return new global::haxe.lang.Closure(this, "end", 5047259);
			}
			
			
			else if (_hx_tmp == 67859554) {
				return new global::haxe.lang.Closure(this, "start", 67859554);
			}
			
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			int _hx_tmp = hash;
			// For end and start, the call goes through Runtime.slowCallField; update and the two
			// handlers are called directly.
			if (_hx_tmp == 5047259) {
				return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
			}
			
			
			 else if (_hx_tmp == 117802505) {
				return this.update();
			}
			
			
			else if (_hx_tmp == 644907718) {
				// dynargs[0] must be a GameModeEvent; the cast throws otherwise. The handler's
				// void result comes back as null.
				this.onGameModeEvent(((global::controller.gamemode.GameModeEvent) (dynargs[0]) ));
				return null;
			}
			
			
			else if (_hx_tmp == 1603111450) {
				// dynargs[0] must be a PlayerEvent; the cast throws otherwise.
				this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
				return null;
			}
			
			
			 else if (_hx_tmp == 67859554) {
				return haxe.lang.Runtime.slowCallField(this, field, dynargs);
			}
			
			
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}
}

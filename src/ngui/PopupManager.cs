/*
 * Keeps a stack of non-modal popup UIs under one scene anchor, plus a separate modal path that
 * runs through the game-mode stack. A popup enters m_popupQueue either through show, once addUI
 * has attached it asynchronously, or through loadForLater followed by showLoaded; remove and clear
 * pop popups off the end and destroy them. showModal pushes a ModalPopupGameMode and the modal
 * semaphore, whose onSetModal and onClearModal callbacks block input and push or pop the blur.
 * While the semaphore is set, update does not tick queued popups. Back presses go to the newest
 * queued popup first, and otherwise to the UI of a ModalPopupGameMode on top.
 */
namespace ngui {
	
	public sealed class PopupManager : global::haxe.lang.HxObject, global::continuation.Async {
		/// <summary>
		/// Lazily filled by get_instance; once set it is returned on every later call.
		/// </summary>
		public static PopupManager s_instance = null;
		
		/// <summary>
		/// Parent object for every popup this class attaches, looked up once by scene path in the
		/// constructor; if the path is absent it stays null.
		/// </summary>
		public UnityEngine.GameObject uiRoot;
		/// <summary>
		/// Ordered oldest to newest, so the last element is the popup that back presses and remove
		/// reach first.
		/// </summary>
		public global::haxe.root.Array<object> m_popupQueue;
		/// <summary>
		/// Constructed with onSetModal and onClearModal as its two callbacks; its set state decides
		/// whether update ticks the queue.
		/// </summary>
		public global::utils.Semaphore modal;
		public PopupManager(haxe.lang.EmptyObject empty) {
		}
		
		public PopupManager() {
			global::ngui.PopupManager.__hx_ctor_ngui_PopupManager(this);
		}
		
		/// <summary>
		/// Creates the instance on first call, so the UIRoot anchor is searched for at that moment
		/// and never again.
		/// </summary>
		public static  PopupManager get_instance() {
			if (global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager)) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			return global::ngui.PopupManager.s_instance;
		}
		
		
		/// <summary>
		/// Shared constructor body: starts with an empty queue, resolves the anchor, and wires the
		/// semaphore to this instance's modal callbacks by name.
		/// </summary>
		public static new void __hx_ctor_ngui_PopupManager(global::ngui.PopupManager __temp_me1112) {
			{
				__temp_me1112.uiRoot = default(global::UnityEngine.GameObject);
				__temp_me1112.m_popupQueue = new global::haxe.root.Array<object>();
				__temp_me1112.uiRoot = global::UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor");
				global::utils.Semaphore __temp_modal1113 = new global::utils.Semaphore(((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me1112, "onSetModal", 2017680746)) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me1112, "onClearModal", 967180639)) ));
				__temp_me1112.modal = __temp_modal1113;
			}
		}
		
		/// <summary>
		/// Builds an instance through the constructor that leaves fields unset, skipping the anchor
		/// lookup and semaphore setup.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::ngui.PopupManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.PopupManager();
		}
		
		/// <summary>
		/// Clears the semaphore no matter how many times it was pushed, so onClearModal runs to
		/// undo the input block and blur.
		/// </summary>
		public void reset() {
			this.modal.forceClear();
		}
		
		/// <summary>
		/// Whenever the modal semaphore is set, no queued popup gets onUpdate, so popups under a
		/// modal are paused.
		/// </summary>
		public void update(double deltaTime) {
			if (( ! this.modal.isSet() )) {
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_popupQueue;
				
				// The length is read on every pass, so a popup pushed during onUpdate is ticked in
				// the same frame.
				while (( (_g < _g1.length) )) {
					global::ngui.UI ui = ((global::ngui.UI) (_g1[_g]) );
					_g = ( _g + 1 );
					
					ui.onUpdate(deltaTime);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Asynchronous: the popup is pushed onto the queue only once addUI reports success, and
		/// the caller then gets Success carrying the same UI; if attaching fails the caller gets
		/// the Error and nothing is queued. blockInput defaults to false.
		/// </summary>
		public void show<T>(T ui, global::haxe.lang.Null<bool> blockInput, global::haxe.lang.Function __return) {
			 bool blockInput1 = ( (blockInput).hasValue  ? ((bool) (blockInput.value) ) : ((bool) (false) ) );
			global::ngui.PopupManager _gthis = this;
			this.addUI(((global::ngui.UI) (((object) (ui) )) ), new global::haxe.lang.Null<bool>(blockInput1, true), ((global::haxe.lang.Function) (new global::ngui.PopupManager_show_70__Fun<T>(ui,_gthis,__return)) ));
		}
		
		/// <summary>
		/// Attaches the UI under the anchor with progress reporting but does not queue it;
		/// showLoaded must be called later to make it a visible, back-button-aware popup.
		/// </summary>
		public void loadForLater(global::ngui.UI ui, global::utils.IProgressObject progress, global::haxe.lang.Function __return) {
			ui.addToParent(this.uiRoot, new global::haxe.lang.Null<int>(0, true), progress, new global::haxe.lang.Null<bool>(false, true), __return);
		}
		
		/// <summary>
		/// Destroys the UI without taking it out of m_popupQueue, so use it only for UIs loaded
		/// with loadForLater and never shown.
		/// </summary>
		public void unload(global::ngui.UI ui) {
			this.removeUI(ui);
		}
		
		/// <summary>
		/// Synchronous counterpart of show for a UI that is already attached: if enter returns an
		/// Error, that Error is returned and the UI is not queued.
		/// </summary>
		public global::model.Result showLoaded(global::ngui.UI ui, global::haxe.lang.Null<bool> blockInput) {
			 bool blockInput1 = ( (blockInput).hasValue  ? ((bool) (blockInput.value) ) : ((bool) (false) ) );
			ui.setBlockInput(blockInput1);
			global::model.Result enterResult = ui.enter();
			switch (enterResult.index) {
				case 0:
				 {
					 string err = global::haxe.lang.Runtime.toString(enterResult.@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				 {
					 global::model.Nothing _g = ((global::model.Nothing) (enterResult.@params[0]) );
					 global::model.Nothing _g1 = _g;
					
				}
				
				break;
			}
			
			// Reached only when enter succeeded.
			this.m_popupQueue.push(((object) (ui) ));
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Pops and destroys popups from the newest down until the given UI has been removed.
		/// Example: with queue [A, B, C], remove(B) destroys C and then B and leaves [A]. If the UI
		/// is not in the queue, every popup is removed.
		/// </summary>
		public void remove(global::ngui.UI ui) {
			global::ngui.UI lui = default(global::ngui.UI);
			// A do-while loop, so at least one pop happens even when the first popped UI is
			// already the target.
			do {
				lui = ((global::ngui.UI) (this.m_popupQueue.pop().value) );
				this.removeUI(lui);
			}
			while (( ((this.m_popupQueue.length > 0)) && ((!object.ReferenceEquals(lui, ui))) ));
		}
		
		/// <summary>
		/// Semaphore set callback: blocks input first, then pushes the blur; onClearModal undoes
		/// the two steps in reverse order.
		/// </summary>
		public void onSetModal() {
			global::input.InputManager.pushBlockInput();
			ui.UIManager.get_instance().blur.push();
		}
		
		/// <summary>
		/// Semaphore clear callback, the mirror of onSetModal: pops the blur, then releases the
		/// input block.
		/// </summary>
		public void onClearModal() {
			ui.UIManager.get_instance().blur.pop();
			global::input.InputManager.popBlockInput();
		}
		
		/// <summary>
		/// Replaces any modal already on top of the mode stack, gives the UI an input blocker under
		/// the anchor, then pushes the semaphore and a new ModalPopupGameMode. pause defaults to
		/// true and is passed to the mode; the caller's callback goes to pushMode, or gets the
		/// Error if blockInput fails.
		/// </summary>
		public void showModal(global::ngui.UI ui, global::haxe.lang.Null<bool> pause, global::haxe.lang.Function __return) {
			 bool pause1 = ( (pause).hasValue  ? ((bool) (pause.value) ) : ((bool) (true) ) );
			// Only a ModalPopupGameMode on top is popped, so at most one modal is stacked through
			// this class at a time.
			this.removeModal();
			ui.setBlockInput(true);
			global::model.Result result = ui.blockInput(this.uiRoot);
			switch (result.index) {
				case 0:
				 {
					 string err = global::haxe.lang.Runtime.toString(result.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
				}
				
				
				break;
				
				case 1:
				 {
					 global::model.Nothing _g = ((global::model.Nothing) (result.@params[0]) );
					 global::model.Nothing _g1 = _g;
					// Pushed before the mode, so input is blocked and the blur shown by the time
					// pushMode runs.
					this.modal.push();
					global::controller.gamemode.ModalPopupGameMode mode = new global::controller.gamemode.ModalPopupGameMode(ui, pause1);
					global::controller.gamemode.GameModeController.get_instance().pushMode(((global::controller.gamemode.GameMode) (mode) ), null, __return);
				}
				
				break;
			}
			
		}
		
		/// <summary>
		/// Pops the top game mode only when it is a ModalPopupGameMode; any other mode on top is
		/// left alone.
		/// </summary>
		public void removeModal() {
			global::controller.gamemode.GameMode top = ((global::controller.gamemode.GameMode) (global::controller.gamemode.GameModeController.get_instance().peekMode()) );
			if (( top is global::controller.gamemode.ModalPopupGameMode )) {
				global::controller.gamemode.GameModeController.get_instance().popMode();
			}
			
		}
		
		/// <summary>
		/// Removes the modal, then empties the queue. Each remove call targets the current last
		/// popup, so each pass pops one entry until the length reaches 0.
		/// </summary>
		public void clear() {
			this.removeModal();
			while (( (this.m_popupQueue.length > 0) )) {
				this.remove(((global::ngui.UI) (this.m_popupQueue[( this.m_popupQueue.length - 1 )]) ));
			}
			
		}
		
		/// <summary>
		/// True when a modal popup mode is on top or at least one non-modal popup is queued.
		/// </summary>
		public bool isPopupOpen() {
			global::controller.gamemode.GameMode top = ((global::controller.gamemode.GameMode) (global::controller.gamemode.GameModeController.get_instance().peekMode()) );
			return ( ( ( top is global::controller.gamemode.ModalPopupGameMode )) || ( ( !( top is global::controller.gamemode.ModalPopupGameMode ) && ((this.m_popupQueue.length > 0)) )) );
		}
		
		/// <summary>
		/// Fails through the callback with an Error when ui is null. Otherwise it attaches the UI
		/// under the anchor with default arguments, and the wrapper callback destroys the UI if
		/// attaching fails.
		/// </summary>
		public void addUI(global::ngui.UI ui, global::haxe.lang.Null<bool> blockInput, global::haxe.lang.Function __return) {
			 bool blockInput1 = ( (blockInput).hasValue  ? ((bool) (blockInput.value) ) : ((bool) (false) ) );
			if (( ui != default(global::ngui.UI) )) {
				ui.setBlockInput(blockInput1);
				ui.addToParent(this.uiRoot, default(global::haxe.lang.Null<int>), default(global::utils.IProgressObject), default(global::haxe.lang.Null<bool>), ((global::haxe.lang.Function) (new global::ngui.PopupManager_addUI_157__Fun(ui,__return)) ));
			}
			else {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("cannot add null UI"));
			}
			
		}
		
		/// <summary>
		/// Skips a null UI and one whose gameObject is already null, so removing an already
		/// destroyed popup does nothing.
		/// </summary>
		public void removeUI(global::ngui.UI ui) {
			if (( (ui != default(global::ngui.UI)) && ((ui.gameObject != default(global::UnityEngine.GameObject))) )) {
				ui.destroy();
			}
			
		}
		
		/// <summary>
		/// The newest queued popup takes the back press before any modal; the result of onBack goes
		/// to ErrorGameMode.onResult.
		/// </summary>
		public void onBackPressed() {
			if (( (this.m_popupQueue.length > 0) )) {
				global::ngui.UI ui = ((global::ngui.UI) (this.m_popupQueue[( this.m_popupQueue.length - 1 )]) );
				global::controller.gamemode.ErrorGameMode.onResult(ui.onBack());
			}
			else {
				// With no queued popups, back goes to a modal only when one is on top of the mode
				// stack.
				global::controller.gamemode.GameMode top = ((global::controller.gamemode.GameMode) (global::controller.gamemode.GameModeController.get_instance().peekMode()) );
				if (( top is global::controller.gamemode.ModalPopupGameMode )) {
					global::System.Type type = typeof(global::controller.gamemode.ModalPopupGameMode);
					object mode = global::controller.gamemode.GameModeController.get_instance().getCurrentModeOfType<object>(type);
					global::controller.gamemode.ErrorGameMode.onResult(((global::ngui.UI) (((global::controller.gamemode.ModalPopupGameMode) (mode) ).ui) ).onBack());
				}
				
			}
			
		}
		
		/// <summary>
		/// Sets a field by the precomputed hash of its name; hashes not listed here go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 683543959:
					 {
						this.m_popupQueue = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1935424150:
					 {
						this.uiRoot = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 207101997:
					 {
						this.modal = ((global::utils.Semaphore) (value) );
						return value;
					}
					
					
					default:
					 {
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Resolves a member by name hash: methods come back as Closures bound to this instance
		/// with that same hash, and fields come back as values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 384819292:
					 {
						return new global::haxe.lang.Closure(this, "onBackPressed", 384819292);
					}
					
					
					case 756776856:
					 {
						return new global::haxe.lang.Closure(this, "removeUI", 756776856);
					}
					
					
					case 474203829:
					 {
						return new global::haxe.lang.Closure(this, "addUI", 474203829);
					}
					
					
					case 529626828:
					 {
						return new global::haxe.lang.Closure(this, "isPopupOpen", 529626828);
					}
					
					
					case 1213952397:
					 {
						return new global::haxe.lang.Closure(this, "clear", 1213952397);
					}
					
					
					case 176946505:
					 {
						return new global::haxe.lang.Closure(this, "removeModal", 176946505);
					}
					
					
					case 985433584:
					 {
						return new global::haxe.lang.Closure(this, "showModal", 985433584);
					}
					
					
					case 967180639:
					 {
						return new global::haxe.lang.Closure(this, "onClearModal", 967180639);
					}
					
					
					case 2017680746:
					 {
						return new global::haxe.lang.Closure(this, "onSetModal", 2017680746);
					}
					
					
					case 76061764:
					 {
						return new global::haxe.lang.Closure(this, "remove", 76061764);
					}
					
					
					case 1105456354:
					 {
						return new global::haxe.lang.Closure(this, "showLoaded", 1105456354);
					}
					
					
					case 1703715071:
					 {
						return new global::haxe.lang.Closure(this, "unload", 1703715071);
					}
					
					
					case 585771785:
					 {
						return new global::haxe.lang.Closure(this, "loadForLater", 585771785);
					}
					
					
					case 1280496893:
					 {
						return new global::haxe.lang.Closure(this, "show", 1280496893);
					}
					
					
					case 117802505:
					 {
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 1724402127:
					 {
						return new global::haxe.lang.Closure(this, "reset", 1724402127);
					}
					
					
					case 683543959:
					 {
						return this.m_popupQueue;
					}
					
					
					case 1935424150:
					 {
						return this.uiRoot;
					}
					
					
					case 207101997:
					 {
						return this.modal;
					}
					
					
					default:
					 {
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, unpacking dynargs by position; only isPopupOpen and
		/// showLoaded return a value.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 384819292:
					 {
						this.onBackPressed();
						break;
					}
					
					
					case 756776856:
					 {
						this.removeUI(((global::ngui.UI) (dynargs[0]) ));
						break;
					}
					
					
					case 474203829:
					 {
						this.addUI(((global::ngui.UI) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 529626828:
					 {
						return this.isPopupOpen();
					}
					
					
					case 1213952397:
					 {
						this.clear();
						break;
					}
					
					
					case 176946505:
					 {
						this.removeModal();
						break;
					}
					
					
					case 985433584:
					 {
						this.showModal(((global::ngui.UI) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 967180639:
					 {
						this.onClearModal();
						break;
					}
					
					
					case 2017680746:
					 {
						this.onSetModal();
						break;
					}
					
					
					case 76061764:
					 {
						this.remove(((global::ngui.UI) (dynargs[0]) ));
						break;
					}
					
					
					case 1105456354:
					 {
						return this.showLoaded(((global::ngui.UI) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ));
					}
					
					
					case 1703715071:
					 {
						this.unload(((global::ngui.UI) (dynargs[0]) ));
						break;
					}
					
					
					case 585771785:
					 {
						this.loadForLater(((global::ngui.UI) (dynargs[0]) ), ((global::utils.IProgressObject) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 1280496893:
					 {
						this.show<object>(((object) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 117802505:
					 {
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 1724402127:
					 {
						this.reset();
						break;
					}
					
					
					default:
					 {
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			// Methods without a result return null to dynamic callers.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's three fields ahead of the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_popupQueue");
			baseArr.push("uiRoot");
			baseArr.push("modal");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}

/*
 * Gives access to the current player's advancement data and sends advancement events. Each query
 * or update first makes sure PlayerSystem has a shared instance. It then asks the session service
 * for the player and turns a session error into a Result.Error. Otherwise it finds the player's
 * AdvancementComponent and forwards the call to it. A single shared instance is reached through
 * instance, and its signaler delivers AdvancementEvent values to listeners. The __hx_ overrides
 * map integer hashes to the same methods and field so they can be called and read by name at
 * runtime.
 */
namespace model.system{
	/// <summary>
	/// The __hx_ overrides below are this class's dynamic-member side of haxe.lang.IHxObject; each
	/// one handles this class's hashes and passes any other hash to the base class.
	/// </summary>
	public class AdvancementSystem : global::model.system.System , continuation.Async, haxe.lang.IHxObject {
		/// <summary>
		/// Builds an instance without running __hx_ctor_model_system_AdvancementSystem, so signaler
		/// stays null; __hx_createEmpty uses this path.
		/// </summary>
		public    AdvancementSystem(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Delegates all setup to the static helper below, which here only creates signaler.
		/// </summary>
		public    AdvancementSystem() {
			unchecked {
				#line 21 "AdvancementSystem.hx"
				global::model.system.AdvancementSystem.__hx_ctor_model_system_AdvancementSystem(this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Each call replaces signaler with a new DirectSignaler bound to me, so listeners on the
		/// previous signaler stop receiving events dispatched through this object.
		/// </summary>
		public static   void __hx_ctor_model_system_AdvancementSystem(global::model.system.AdvancementSystem me) {
			unchecked {
				#line 21 "AdvancementSystem.hx"
				me.signaler = new hsl.DirectSignaler<object>(((object) (me) ), default(global::haxe.lang.Null<bool>));
			}
			#line default
		}
		
		/// <summary>
		/// Drops the shared instance; the next read of instance builds a new object with a new
		/// signaler, and listeners added to the old signaler get nothing from it. Direct reads of
		/// m_instance return null until then.
		/// </summary>
		public static    void reset() {
			unchecked {
				#line 24 "AdvancementSystem.hx"
				global::model.system.AdvancementSystem.m_instance = default(global::model.system.AdvancementSystem);
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns an object whose signaler is unset, because it goes through the empty-object
		/// constructor.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				#line 1 "AdvancementSystem.hx"
				return new global::model.system.AdvancementSystem(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// arr is ignored; the result is fully set up, the same as with the public constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 1 "AdvancementSystem.hx"
				return new global::model.system.AdvancementSystem();
			}
			#line default
		}
		
		
		/// <summary>
		/// Backing field for instance; reset sets it to null and the instance getter fills it
		/// lazily, so reading it directly can give null.
		/// </summary>
		public static global::model.system.AdvancementSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.AdvancementSystem instance {
			get {
				if (( global::model.system.AdvancementSystem.m_instance == null )) {
					global::model.system.AdvancementSystem.m_instance = new global::model.system.AdvancementSystem();
				}
				
				return global::model.system.AdvancementSystem.m_instance;
			}
		}
		
		
		/// <summary>
		/// Channel for the AdvancementEvent values sent by dispatchSetXP and dispatchLevelUp; it is
		/// null on objects made by __hx_createEmpty.
		/// </summary>
		public  hsl.Signaler<object> signaler;
		
		
		/// <summary>
		/// Reports through the __return callback instead of a return value. A session error is
		/// passed to __return at once as Result.Error. On success, __return is handed to the
		/// component's addXP, which then has to invoke it. If getPlayer yields any index other than
		/// 0 or 1, __return is never called.
		/// </summary>
		public virtual   void addXP(int xp, haxe.lang.Function __return) {
			unchecked {
				#line 28 "AdvancementSystem.hx"
				// Creates PlayerSystem's shared instance if it is missing, before the session
				// service is read; every player lookup in this class starts with this step.
				if (PlayerSystem.m_instance == null) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				#line 29 "AdvancementSystem.hx"
				global::model.Result getPlayerResult = sessionService.getPlayer();
				#line 30 "AdvancementSystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				{
					#line 31 "AdvancementSystem.hx"
					global::model.Result switchParam = getPlayerResult;
					#line 32 "AdvancementSystem.hx"
					// For this Result, index 0 holds an error message in params[0] and index 1
					// holds the player entity in params[0].
					if (( switchParam.index == 0 )) {
						#line 33 "AdvancementSystem.hx"
						string error = global::haxe.lang.Runtime.toString(switchParam.@params[0]);
						#line 34 "AdvancementSystem.hx"
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(error));
					}
					else if (( switchParam.index == 1 )) {
						#line 35 "AdvancementSystem.hx"
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (switchParam.@params[0]) );
						#line 36 "AdvancementSystem.hx"
						player = p;
						#line 36 "AdvancementSystem.hx"
						{
							#line 37 "AdvancementSystem.hx"
							global::System.Type cls = typeof(global::model.component.advancement.AdvancementComponent);
							#line 38 "AdvancementSystem.hx"
							global::model.component.advancement.AdvancementComponent playerLevelComponent = default(global::model.component.advancement.AdvancementComponent);
							#line 39 "AdvancementSystem.hx"
							// Looks first in the entity's type-keyed component map and takes the
							// stored entry's value; only when the type is absent does it fall back
							// to getComponent_. The same two-step lookup is repeated in each
							// method below.
							if (player.m_componentTypeMap.exists(cls)) {
								#line 39 "AdvancementSystem.hx"
								playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(cls).value) )) )) );
							}
							else {
								#line 39 "AdvancementSystem.hx"
								playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (player.getComponent_<object>(cls)) );
							}
							#line 39 "AdvancementSystem.hx"
							playerLevelComponent.addXP(xp, __return);
						}
					}
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns Result.Success with getXPForCurrentLevel boxed as object, or Result.Error
		/// carrying the session's message. A result index other than 0 or 1 leaves player at its
		/// default before the component lookup.
		/// </summary>
		public virtual   global::model.Result getXP() {
			unchecked {
				#line 45 "AdvancementSystem.hx"
				if (PlayerSystem.m_instance == null) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				#line 46 "AdvancementSystem.hx"
				global::model.Result getPlayerResult = sessionService.getPlayer();
				#line 47 "AdvancementSystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				{
					#line 48 "AdvancementSystem.hx"
					global::model.Result switchParam1 = getPlayerResult;
					#line 49 "AdvancementSystem.hx"
					if (( switchParam1.index == 0 )) {
						#line 50 "AdvancementSystem.hx"
						string error = global::haxe.lang.Runtime.toString(switchParam1.@params[0]);
						#line 51 "AdvancementSystem.hx"
						return global::model.Result.Error(error);
					}
					else if (( switchParam1.index == 1 )) {
						#line 52 "AdvancementSystem.hx"
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (switchParam1.@params[0]) );
						#line 53 "AdvancementSystem.hx"
						player = p;
					}
				}
				#line 55 "AdvancementSystem.hx"
				global::model.entity.ModelEntity e = player;
				#line 56 "AdvancementSystem.hx"
				global::System.Type cls = typeof(global::model.component.advancement.AdvancementComponent);
				#line 57 "AdvancementSystem.hx"
				global::model.component.advancement.AdvancementComponent playerLevelComponent = default(global::model.component.advancement.AdvancementComponent);
				#line 58 "AdvancementSystem.hx"
				if (e.m_componentTypeMap.exists(cls)) {
					#line 58 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (((object) (((global::model.component.ModelComponent) (e.m_componentTypeMap.@get(cls).value) )) )) );
				}
				else {
					#line 58 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (e.getComponent_<object>(cls)) );
				}
				#line 59 "AdvancementSystem.hx"
				return global::model.Result.Success(((object) (playerLevelComponent.getXPForCurrentLevel()) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Uses the same lookup as getXP, but the success value is the component's
		/// getXPRequiredForNextLevel.
		/// </summary>
		public virtual   global::model.Result getXPForNextLevel() {
			unchecked {
				#line 63 "AdvancementSystem.hx"
				if (PlayerSystem.m_instance == null) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				#line 64 "AdvancementSystem.hx"
				global::model.Result getPlayerResult = sessionService.getPlayer();
				#line 65 "AdvancementSystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				{
					#line 66 "AdvancementSystem.hx"
					global::model.Result switchParam2 = getPlayerResult;
					#line 67 "AdvancementSystem.hx"
					if (( switchParam2.index == 0 )) {
						#line 68 "AdvancementSystem.hx"
						string error = global::haxe.lang.Runtime.toString(switchParam2.@params[0]);
						#line 69 "AdvancementSystem.hx"
						return global::model.Result.Error(error);
					}
					else if (( switchParam2.index == 1 )) {
						#line 70 "AdvancementSystem.hx"
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (switchParam2.@params[0]) );
						#line 71 "AdvancementSystem.hx"
						player = p;
					}
				}
				#line 73 "AdvancementSystem.hx"
				global::model.entity.ModelEntity e = player;
				#line 74 "AdvancementSystem.hx"
				global::System.Type cls = typeof(global::model.component.advancement.AdvancementComponent);
				#line 75 "AdvancementSystem.hx"
				global::model.component.advancement.AdvancementComponent playerLevelComponent = default(global::model.component.advancement.AdvancementComponent);
				#line 76 "AdvancementSystem.hx"
				if (e.m_componentTypeMap.exists(cls)) {
					#line 76 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (((object) (((global::model.component.ModelComponent) (e.m_componentTypeMap.@get(cls).value) )) )) );
				}
				else {
					#line 76 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (e.getComponent_<object>(cls)) );
				}
				#line 77 "AdvancementSystem.hx"
				return global::model.Result.Success(((object) (playerLevelComponent.getXPRequiredForNextLevel()) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns the component's own Result from setXP unchanged, so the component decides its
		/// success and failure values; only session failures are built here.
		/// </summary>
		public virtual   global::model.Result setXP(int xp) {
			unchecked {
				#line 81 "AdvancementSystem.hx"
				if (PlayerSystem.m_instance == null) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				#line 82 "AdvancementSystem.hx"
				global::model.Result getPlayerResult = sessionService.getPlayer();
				#line 83 "AdvancementSystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				{
					#line 84 "AdvancementSystem.hx"
					global::model.Result switchParam3 = getPlayerResult;
					#line 85 "AdvancementSystem.hx"
					if (( switchParam3.index == 0 )) {
						#line 86 "AdvancementSystem.hx"
						string error = global::haxe.lang.Runtime.toString(switchParam3.@params[0]);
						#line 87 "AdvancementSystem.hx"
						return global::model.Result.Error(error);
					}
					else if (( switchParam3.index == 1 )) {
						#line 88 "AdvancementSystem.hx"
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (switchParam3.@params[0]) );
						#line 89 "AdvancementSystem.hx"
						player = p;
					}
				}
				#line 91 "AdvancementSystem.hx"
				global::model.entity.ModelEntity e = player;
				#line 92 "AdvancementSystem.hx"
				global::System.Type cls = typeof(global::model.component.advancement.AdvancementComponent);
				#line 93 "AdvancementSystem.hx"
				global::model.component.advancement.AdvancementComponent playerLevelComponent = default(global::model.component.advancement.AdvancementComponent);
				#line 94 "AdvancementSystem.hx"
				if (e.m_componentTypeMap.exists(cls)) {
					#line 94 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (((object) (((global::model.component.ModelComponent) (e.m_componentTypeMap.@get(cls).value) )) )) );
				}
				else {
					#line 94 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (e.getComponent_<object>(cls)) );
				}
				#line 95 "AdvancementSystem.hx"
				return playerLevelComponent.setXP(xp);
			}
			#line default
		}
		
		
		/// <summary>
		/// Uses the same lookup as getXP; the success value is the component's getLevel, boxed as
		/// object.
		/// </summary>
		public virtual   global::model.Result getLevel() {
			unchecked {
				#line 99 "AdvancementSystem.hx"
				if (PlayerSystem.m_instance == null) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				#line 100 "AdvancementSystem.hx"
				global::model.Result getPlayerResult = sessionService.getPlayer();
				#line 101 "AdvancementSystem.hx"
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				{
					#line 102 "AdvancementSystem.hx"
					global::model.Result switchParam4 = getPlayerResult;
					#line 103 "AdvancementSystem.hx"
					if (( switchParam4.index == 0 )) {
						#line 104 "AdvancementSystem.hx"
						string error = global::haxe.lang.Runtime.toString(switchParam4.@params[0]);
						#line 105 "AdvancementSystem.hx"
						return global::model.Result.Error(error);
					}
					else if (( switchParam4.index == 1 )) {
						#line 106 "AdvancementSystem.hx"
						global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (switchParam4.@params[0]) );
						#line 107 "AdvancementSystem.hx"
						player = p;
					}
				}
				#line 109 "AdvancementSystem.hx"
				global::model.entity.ModelEntity e = player;
				#line 110 "AdvancementSystem.hx"
				global::System.Type cls = typeof(global::model.component.advancement.AdvancementComponent);
				#line 111 "AdvancementSystem.hx"
				global::model.component.advancement.AdvancementComponent playerLevelComponent = default(global::model.component.advancement.AdvancementComponent);
				#line 112 "AdvancementSystem.hx"
				if (e.m_componentTypeMap.exists(cls)) {
					#line 112 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (((object) (((global::model.component.ModelComponent) (e.m_componentTypeMap.@get(cls).value) )) )) );
				}
				else {
					#line 112 "AdvancementSystem.hx"
					playerLevelComponent = ((global::model.component.advancement.AdvancementComponent) (e.getComponent_<object>(cls)) );
				}
				#line 113 "AdvancementSystem.hx"
				return global::model.Result.Success(((object) (playerLevelComponent.getLevel()) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Only notifies listeners and stores no XP: xp is wrapped in an AdvancementSetXP event,
		/// and the Null&lt;object&gt; around it is marked as holding a value.
		/// </summary>
		public virtual   void dispatchSetXP(int xp) {
			unchecked {
				#line 117 "AdvancementSystem.hx"
				global::model.system.@event.AdvancementEvent evt = global::model.system.@event.AdvancementEvent.AdvancementSetXP(xp);
				#line 119 "AdvancementSystem.hx"
				this.signaler.dispatch(new global::haxe.lang.Null<object>(evt, true), null);
			}
			#line default
		}
		
		
		/// <summary>
		/// Follows the same pattern as dispatchSetXP, with an AdvancementLevelUp event that carries
		/// level.
		/// </summary>
		public virtual   void dispatchLevelUp(int level) {
			unchecked {
				#line 134 "AdvancementSystem.hx"
				global::model.system.@event.AdvancementEvent evt = global::model.system.@event.AdvancementEvent.AdvancementLevelUp(level);
				#line 136 "AdvancementSystem.hx"
				this.signaler.dispatch(new global::haxe.lang.Null<object>(evt, true), null);
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic write by field hash. Hash 87879893 stores into signaler after casting through
		/// Signaler__Statics_.__hx_cast, and every other hash goes to the base class. The incoming
		/// value is returned, not the cast result.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 87879893:
					{
						this.signaler = ((hsl.Signaler<object>) (hsl.Signaler__Statics_.__hx_cast<object>(((hsl.Signaler) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(((string) (@field) ), hash, value, handleProperties);
					}
					
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic read by field hash. A method hash returns a Closure bound to this object with
		/// the method's name and hash, the signaler hash returns the field itself, and an unknown
		/// hash defers to the base class. The hash for each name matches the one used in
		/// __hx_setField and __hx_invokeField.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1379542286:
					{
						return new haxe.lang.Closure(this, "getLevel", 1379542286);
					}
					
					
					case 1255117824:
					{
						return new haxe.lang.Closure(this, "dispatchSetXP", 1255117824);
					}
					
					
					case 1497419109:
					{
						return new haxe.lang.Closure(this, "dispatchLevelUp", 1497419109);
					}
					
					
					case 927393654:
					{
						return new haxe.lang.Closure(this, "getXPForNextLevel", 927393654);
					}
					
					
					case 2049938714:
					{
						return new haxe.lang.Closure(this, "setXP", 2049938714);
					}
					
					
					case 474204505:
					{
						return new haxe.lang.Closure(this, "addXP", 474204505);
					}
					
					
					case 291544846:
					{
						return new haxe.lang.Closure(this, "getXP", 291544846);
					}
					
					
					case 87879893:
					{
						return this.signaler;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic call by method hash, with arguments taken from dynargs and numbers converted by
		/// Runtime.toInt. For example, calling setXP's hash with dynargs [150] runs setXP(150) and
		/// returns its Result.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1379542286:
					{
						return this.getLevel();
					}
					
					
					case 1255117824:
					{
						this.dispatchSetXP(global::haxe.lang.Runtime.toInt(dynargs[0]));
						// Void methods break out of the switch and reach the final return, so
						// dynamic callers get null.
						break;
					}
					
					
					case 1497419109:
					{
						this.dispatchLevelUp(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 927393654:
					{
						return this.getXPForNextLevel();
					}
					
					
					case 2049938714:
					{
						return this.setXP(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 474204505:
					{
						// addXP takes two dynamic arguments: the XP amount and the completion
						// callback, which is cast to haxe.lang.Function.
						this.addXP(global::haxe.lang.Runtime.toInt(dynargs[0]), ((haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 291544846:
					{
						return this.getXP();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line 147 "AdvancementSystem.hx"
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds this class's only field name before the base class appends its own, so "signaler"
		/// comes ahead of inherited names in baseArr.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("signaler");
				{
					base.__hx_getFields(baseArr);
				}
			}
			#line default
		}
		
		
	}
}

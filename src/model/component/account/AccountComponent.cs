/*
 * Holds an account's id, linked players, ban history, payer flag, papi value, session and latest
 * login, and summarizes them into database metadata. Normal construction runs
 * __hx_ctor_model_component_account_AccountComponent, which fills in defaults and empty player and
 * ban lists. createAccount, upgradeAccount and the record methods then update fields in place.
 * getMetadata reads the newest ban from the front of bans, which is where recordBan puts it. The
 * __hx_ field methods let the Haxe runtime read, write and call members by hash, converting
 * dynamic values to each field's type.
 */
namespace model.component.account {
	public sealed class AccountComponent : ModelComponent {
		
		/// <summary>
		/// Takes the empty-marker path and skips field setup, so every field keeps its CLR default
		/// until it is set. __hx_createEmpty uses this constructor.
		/// </summary>
		public AccountComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public AccountComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.account.AccountComponent.__hx_ctor_model_component_account_AccountComponent(this);
			}
		}
		
		/// <summary>
		/// Runs the base component setup first, then sets defaults. players and bans start as empty
		/// arrays, so getMetadata's length checks and recordBan's unshift work on a fresh account.
		/// </summary>
		public static void __hx_ctor_model_component_account_AccountComponent(global::model.component.account.AccountComponent __temp_me293){
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me293);
			unchecked {
				__temp_me293.accountID = default(string);
				__temp_me293.players = new haxe.root.Array<object>(new object[]{});
				__temp_me293.bans = new haxe.root.Array<object>(new object[]{});
				__temp_me293.payer = default(bool);
				__temp_me293.papi = default(haxe.lang.Null<int>);
				__temp_me293.sessionID = default(string);
				__temp_me293.latestPlayerID = default(string);
				__temp_me293.latestLogin = default(haxe.lang.Null<double>);
			}
		}
		
		
		public string accountID;
		
		public haxe.root.Array<object> players;
		
		public haxe.root.Array<object> bans;
		
		public bool payer;
		
		public haxe.lang.Null<int> papi;
		
		public string sessionID;
		
		public string latestPlayerID;
		
		public haxe.lang.Null<double> latestLogin;
		
		/// <summary>
		/// Hides the base class static of the same name; this type reports 0.
		/// </summary>
		public static new int ___deflatable_version() {
			return 0;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.account.AccountComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Ignores arr and builds a fully initialized instance through the normal constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new global::model.component.account.AccountComponent();
		}
		
		
		/// <summary>
		/// Sets only the id and papi. papi may be an empty Null, which getMetadata then leaves out.
		/// </summary>
		public void createAccount(string id, haxe.lang.Null<int> papi) {
			unchecked {
				this.accountID = id;
				this.papi = papi;
			}
		}
		
		
		/// <summary>
		/// Replaces the lists and login data by reference rather than merging with existing values.
		/// Unlike recordPayer, this method can set payer to false.
		/// </summary>
		public void upgradeAccount(haxe.root.Array<object> players, haxe.root.Array<object> bans, bool payer, string latestPlayer, haxe.lang.Null<double> latestLogin) {
			unchecked {
				this.players = players;
				this.bans = bans;
				this.payer = payer;
				this.latestPlayerID = latestPlayer;
				this.latestLogin = latestLogin;
			}
		}
		
		
		public void recordSession(string sessionID) {
			unchecked {
				this.sessionID = sessionID;
			}
		}
		
		
		/// <summary>
		/// Only sets payer to true; in this class only upgradeAccount or __hx_setField can clear
		/// it.
		/// </summary>
		public void recordPayer() {
			unchecked {
				this.payer = true;
			}
		}
		
		
		/// <summary>
		/// Inserts at the front so the newest ban sits at bans[0], the entry getMetadata checks.
		/// </summary>
		public void recordBan(global::model.component.account.AccountBan ban) {
			unchecked {
				this.bans.unshift(ban);
			}
		}
		
		
		/// <summary>
		/// Wraps the value with hasValue true so getMetadata reports it.
		/// </summary>
		public void recordPAPI(int papi) {
			unchecked {
				this.papi = new haxe.lang.Null<int>(papi, true);
			}
		}
		
		
		/// <summary>
		/// Sets player and time together. getMetadata relies on this pairing, reading
		/// latestLogin.value whenever latestPlayerID is non-null.
		/// </summary>
		public void recordPlayerLogin(string playerID, double time) {
			unchecked {
				this.latestPlayerID = playerID;
				this.latestLogin = new haxe.lang.Null<double>(time, true);
			}
		}
		
		
		public override model.db.Metadata getMetadata(model.db.Metadata metadata) {
			unchecked {
				// The account counts as banned only if the newest ban is not None (index 0). For
				// example, bans [None, Timed] gives false, [Timed, None] gives true, and an empty
				// list gives false.
				bool banned = ( ( this.bans.length > 0 ) && ( ((global::model.component.account.AccountBan) (this.bans[0]) ).index != 0 ) );
				metadata.addInt("players", this.players.length);
				metadata.addBool("banned", banned);
				metadata.addBool("payer", this.payer);
				// papi is copied to a local before the hasValue check, and the metadata gets papi
				// only when it is set.
				global::haxe.lang.Null<int> papi = this.papi;
				if (papi.hasValue) {
					metadata.addInt("papi", papi.value);
				}
				
				// latestPlayer and latestLogin are written as a pair, keyed on latestPlayerID
				// being non-null.
				if (! (string.Equals(this.latestPlayerID, default(string)))) {
					metadata.addString("latestPlayer", this.latestPlayerID);
					metadata.addFloat("latestLogin", this.latestLogin.@value);
				}
				
				return metadata;
			}
		}
		
		
		/// <summary>
		/// Sets a field by hash and converts the dynamic value to the field's type: Null wrappers
		/// for papi and latestLogin, an array cast for the lists. It returns the incoming value
		/// unchanged and passes unknown hashes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2080555682:
					{
						this.latestLogin = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 1248421347:
					{
						this.latestPlayerID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 994924721:
					{
						this.sessionID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1246880298:
					{
						this.papi = global::haxe.lang.Null<object>.ofDynamic<int>(value);
						return value;
					}
					
					
					case 1029362645:
					{
						this.payer = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1091625924:
					{
						this.bans = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 169150962:
					{
						this.players = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 693404104:
					{
						this.accountID = global::haxe.lang.Runtime.toString(value);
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
		/// Method hashes return a Closure bound to this instance. Field hashes return the stored
		/// value, with Null fields boxed via toDynamic. Any other hash falls through to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1712171557:
					{
						return new global::haxe.lang.Closure(this, "getMetadata", 1712171557);
					}
					
					
					case 260929335:
					{
						return new global::haxe.lang.Closure(this, "recordPlayerLogin", 260929335);
					}
					
					
					case 1586249019:
					{
						return new global::haxe.lang.Closure(this, "recordPAPI", 1586249019);
					}
					
					
					case 1556849598:
					{
						return new global::haxe.lang.Closure(this, "recordBan", 1556849598);
					}
					
					
					case 1903124356:
					{
						return new global::haxe.lang.Closure(this, "recordPayer", 1903124356);
					}
					
					
					case 1588210885:
					{
						return new global::haxe.lang.Closure(this, "recordSession", 1588210885);
					}
					
					
					case 378895217:
					{
						return new global::haxe.lang.Closure(this, "upgradeAccount", 378895217);
					}
					
					
					case 161273105:
					{
						return new global::haxe.lang.Closure(this, "createAccount", 161273105);
					}
					
					
					case 2080555682:
					{
						return this.latestLogin.toDynamic();
					}
					
					
					case 1248421347:
					{
						return this.latestPlayerID;
					}
					
					
					case 994924721:
					{
						return this.sessionID;
					}
					
					
					case 1246880298:
					{
						return this.papi.toDynamic();
					}
					
					
					case 1029362645:
					{
						return this.payer;
					}
					
					
					case 1091625924:
					{
						return this.bans;
					}
					
					
					case 169150962:
					{
						return this.players;
					}
					
					
					case 693404104:
					{
						return this.accountID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash, unpacking dynargs by position into typed arguments. The void
		/// methods break out and return null, while getMetadata goes through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1712171557:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 260929335:
					{
						this.recordPlayerLogin(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1586249019:
					{
						this.recordPAPI(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 1556849598:
					{
						this.recordBan(((global::model.component.account.AccountBan) (dynargs[0]) ));
						break;
					}
					
					
					case 1903124356:
					{
						this.recordPayer();
						break;
					}
					
					
					case 1588210885:
					{
						this.recordSession(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 378895217:
					{
						// Argument positions follow upgradeAccount's parameters: players, bans,
						// payer, latest player, latest login.
						this.upgradeAccount(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[2])) ), global::haxe.lang.Runtime.toString(dynargs[3]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[4]));
						break;
					}
					
					
					case 161273105:
					{
						this.createAccount(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("latestLogin");
				baseArr.push("latestPlayerID");
				baseArr.push("sessionID");
				baseArr.push("papi");
				baseArr.push("payer");
				baseArr.push("bans");
				baseArr.push("players");
				baseArr.push("accountID");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}

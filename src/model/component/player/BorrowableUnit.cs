/*
 * Models a unit that a player can borrow. BorrowableUnitType separates the default unit from one
 * Borrowed from another player, which records the lender ID, unit instance ID and time lent.
 * BorrowableUnit stores the id, type, player name, unit type, perks, two flags, a request ID and
 * the lender's unit level. The constructor derives id from the type: a fixed default ID or a fresh
 * UUID. _upgrade_version rewrites serialized field maps from older layouts, step by step, up to
 * the version that ___deflatable_version reports. The remaining overrides let the runtime read,
 * write, list and invoke members by hash.
 */
namespace model.component.player
{
	/// <summary>
	/// Two cases: index 0 Default carries no params, and index 1 Borrowed carries playerID, unitIID
	/// and timeLent in params[0], params[1] and params[2].
	/// </summary>
	public class BorrowableUnitType : haxe.lang.ParamEnum
	{
		public BorrowableUnitType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Case names in index order. getTag looks them up by index, so this order must match the
		/// indices used below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Default", "Borrowed"};
		
		/// <summary>
		/// One shared instance for the Default case. The code here tests the case by index, not by
		/// reference.
		/// </summary>
		public static readonly global::model.component.player.BorrowableUnitType Default = new global::model.component.player.BorrowableUnitType(0, default(object[]));
		
		
		/// <summary>
		/// Each call builds a new instance that keeps its three arguments in this order.
		/// </summary>
		public static global::model.component.player.BorrowableUnitType Borrowed(string playerID, string unitIID, double timeLent)
		{
			return new global::model.component.player.BorrowableUnitType(1, new object[]{playerID, unitIID, timeLent});
		}
		
		
		public override string getTag()
		{
			return global::model.component.player.BorrowableUnitType.__hx_constructs[this.index];
		}
		
		
	}
	
	public class BorrowableUnit : haxe.lang.HxObject, continuation.Async, serialization.Deflatable
	{
		/// <summary>
		/// Runs once before the class is first used and stores a nested DynamicObject in __meta__.
		/// </summary>
		static BorrowableUnit()
		{
			object _hx_tmp = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{4})}, new int[]{}, new double[]{});
			BorrowableUnit.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_tmp}, new int[]{}, new double[]{});
		}
		#line default
		public static object __meta__;
		
		
		public BorrowableUnit(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public BorrowableUnit(global::model.component.player.BorrowableUnitType type, string playerName, string unitType, int lenderUnitLevel, global::haxe.root.Array<object> unitPerks, string requestID, haxe.lang.Null<bool> isNew)
		{
			#line 35 "src/model/component/player/BorrowableUnit.hx"
			global::model.component.player.BorrowableUnit.__hx_ctor_model_component_player_BorrowableUnit(this, type, playerName, unitType, lenderUnitLevel, unitPerks, requestID, isNew);
		}
		
		
		public static void __hx_ctor_model_component_player_BorrowableUnit(global::model.component.player.BorrowableUnit __temp_me538, global::model.component.player.BorrowableUnitType type, string playerName, string unitType, int lenderUnitLevel, global::haxe.root.Array<object> unitPerks, string requestID, haxe.lang.Null<bool> isNew)
		{
			#line 36 "src/model/component/player/BorrowableUnit.hx"
			// A missing isNew counts as true, so callers must pass false explicitly for units that
			// should not be flagged as new.
			bool _isNew = ( ( isNew.hasValue ) ? (isNew).@value : true );
			
			#line 45 "src/model/component/player/BorrowableUnit.hx"
			// id follows the type. The Default case always gets DEFAULT_BORROWABLE_ID, so all
			// default units share one id, while each Borrowed unit gets its own new UUID. The
			// switch has no default branch, and with only these two cases every type sets id.
			switch (((int) (type.index) ))
			{
				case 0:
				{
					#line 45 "src/model/component/player/BorrowableUnit.hx"
					__temp_me538.id = global::model.component.player.BorrowableUnit.DEFAULT_BORROWABLE_ID;
					break;
				}
				
				
				case 1:
				{
					#line 45 "src/model/component/player/BorrowableUnit.hx"
					__temp_me538.id = utils.UUID.generate();
					break;
				}
				
			}
			
			#line 52 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.type = type;
			#line 53 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.playerName = playerName;
			#line 54 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.unitType = unitType;
			#line 55 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.unitPerks = unitPerks;
			#line 56 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.requestID = requestID;
			#line 57 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.isNew = _isNew;
			#line 58 "src/model/component/player/BorrowableUnit.hx"
			// A fresh unit starts with hasSentReward false; setRewardSent sets it to true.
			__temp_me538.hasSentReward = false;
			#line 59 "src/model/component/player/BorrowableUnit.hx"
			__temp_me538.m_lenderUnitLevel = lenderUnitLevel;
		}
		
		
		/// <summary>
		/// Brings a serialized field map from an older version up to version 4 by editing fieldsMap
		/// in place. The steps are separate ifs rather than else-ifs, so a version-0 record passes
		/// through all four steps in order, while a version-3 record passes only through the last.
		/// Step 3 reads unitIID, which step 2 adds to older maps, so the steps must stay in this
		/// order.
		/// </summary>
		public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap)
		{
			#line 33 "BorrowableUnit.hx"
			if (( version < 1 )) 
			{
				#line 64 "src/model/component/player/BorrowableUnit.hx"
				// Records below version 1 had no perks field, so they get an empty list.
				global::haxe.root.Array<object> unitPerks = new global::haxe.root.Array<object>(new object[]{});
				#line 65 "src/model/component/player/BorrowableUnit.hx"
				global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"unitPerks", unitPerks}));
			}
			
			#line 33 "BorrowableUnit.hx"
			if (( version < 2 )) 
			{
				#line 68 "src/model/component/player/BorrowableUnit.hx"
				// Below version 2, an upgraded unit is not new. unitIID and stamina get
				// placeholder values that step 3 then reads or removes.
				global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"isNew", false}));
				#line 70 "src/model/component/player/BorrowableUnit.hx"
				global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"unitIID", ""}));
				#line 72 "src/model/component/player/BorrowableUnit.hx"
				global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"stamina", 3}));
			}
			
			#line 33 "BorrowableUnit.hx"
			if (( version < 3 )) 
			{
				#line 34 "BorrowableUnit.hx"
				// Records whose old isDefault flag is true get the fixed id "default" and the
				// Default type.
				if (( fieldsMap.exists("isDefault") && haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"isDefault"}))) )) 
				{
					#line 75 "src/model/component/player/BorrowableUnit.hx"
					global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"id", "default"}));
					#line 76 "src/model/component/player/BorrowableUnit.hx"
					global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"type", global::model.component.player.BorrowableUnitType.Default}));
				}
				else
				{
					#line 78 "src/model/component/player/BorrowableUnit.hx"
					// Every other record gets a new UUID id and a Borrowed type built from the
					// map's playerID and unitIID. timeLent is DateUtils.now() at upgrade time; it
					// is not read from the map.
					object newID = utils.UUID.generate();
					
					#line 79 "src/model/component/player/BorrowableUnit.hx"
					global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"id", newID}));
					#line 81 "src/model/component/player/BorrowableUnit.hx"
					object playerID = global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"playerID"}));
					
					#line 83 "src/model/component/player/BorrowableUnit.hx"
					object unitIID = global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"unitIID"}));
					
					#line 86 "src/model/component/player/BorrowableUnit.hx"
					object newType = global::model.component.player.BorrowableUnitType.Borrowed(global::haxe.lang.Runtime.toString(playerID), global::haxe.lang.Runtime.toString(unitIID), utils.DateUtils.now());
					
					#line 88 "src/model/component/player/BorrowableUnit.hx"
					global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"type", newType}));
				}
				
				#line 91 "src/model/component/player/BorrowableUnit.hx"
				// The old separate fields are removed once they have been folded into type, so
				// they are not left in the map.
				fieldsMap.remove("playerID");
				#line 92 "src/model/component/player/BorrowableUnit.hx"
				fieldsMap.remove("unitIID");
				#line 93 "src/model/component/player/BorrowableUnit.hx"
				fieldsMap.remove("isDefault");
				#line 94 "src/model/component/player/BorrowableUnit.hx"
				fieldsMap.remove("stamina");
			}
			
			#line 33 "BorrowableUnit.hx"
			// Renames unitLevel to m_lenderUnitLevel. Maps without unitLevel skip this step and
			// are not changed by it.
			if (( ( version < 4 ) && fieldsMap.exists("unitLevel") )) 
			{
				#line 97 "src/model/component/player/BorrowableUnit.hx"
				object unitLevel = global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{"unitLevel"}));
				
				#line 98 "src/model/component/player/BorrowableUnit.hx"
				object lenderUnitLevel = unitLevel;
				
				#line 99 "src/model/component/player/BorrowableUnit.hx"
				global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{"m_lenderUnitLevel", lenderUnitLevel}));
				#line 100 "src/model/component/player/BorrowableUnit.hx"
				fieldsMap.remove("unitLevel");
			}
			
		}
		
		
		/// <summary>
		/// Current serialized version; _upgrade_version handles each version below it.
		/// </summary>
		public static int ___deflatable_version()
		{
			#line 33 "src/model/component/player/BorrowableUnit.hx"
			return 4;
		}
		
		
		public static new object __hx_createEmpty()
		{
			#line 28 "src/model/component/player/BorrowableUnit.hx"
			return new global::model.component.player.BorrowableUnit(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			#line 28 "src/model/component/player/BorrowableUnit.hx"
			// Rebuilds the object from positional arguments in constructor order: type,
			// playerName, unitType, lender level, perks, requestID and isNew.
			return new global::model.component.player.BorrowableUnit(((global::model.component.player.BorrowableUnitType) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[4]) ))) ), global::haxe.lang.Runtime.toString(arr[5]), haxe.lang.Null<object>.ofDynamic<bool>(arr[6]));
		}
		
		
		/// <summary>
		/// Methods.
		/// </summary>
		public bool isDefault()
		{
			#line 103 "src/model/component/player/BorrowableUnit.hx"
			global::model.component.player.BorrowableUnitType _g = this.type;
			
			#line 103 "src/model/component/player/BorrowableUnit.hx"
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					#line 104 "src/model/component/player/BorrowableUnit.hx"
					return true;
				}
				
				
				default:
				{
					#line 105 "src/model/component/player/BorrowableUnit.hx"
					return false;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The lender ID is params[0] of a Borrowed type. Default units have no lender, so they
		/// give null, as does any other index.
		/// </summary>
		public string getLenderPlayerID()
		{
			#line 109 "src/model/component/player/BorrowableUnit.hx"
			global::model.component.player.BorrowableUnitType _g = this.type;
			
			#line 109 "src/model/component/player/BorrowableUnit.hx"
			switch (((int) (_g.index) ))
			{
				case 0:
				{
					#line 110 "src/model/component/player/BorrowableUnit.hx"
					return default(string);
				}
				
				
				case 1:
				{
					#line 109 "src/model/component/player/BorrowableUnit.hx"
					string playerID = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					#line 112 "src/model/component/player/BorrowableUnit.hx"
					return playerID;
				}
				
				
				default:
				{
					#line 111 "src/model/component/player/BorrowableUnit.hx"
					return default(string);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the level stored at construction, during migration or through a reflective
		/// write.
		/// </summary>
		public virtual int getLenderUnitLevel()
		{
			#line 119 "src/model/component/player/BorrowableUnit.hx"
			return this.m_lenderUnitLevel;
		}
		
		
		public virtual void clearNewFlag()
		{
			#line 122 "src/model/component/player/BorrowableUnit.hx"
			// Only clears the flag. In this class isNew becomes true again only through the
			// constructor default or a reflective write.
			this.isNew = false;
		}
		
		
		public virtual void setRewardSent()
		{
			#line 131 "src/model/component/player/BorrowableUnit.hx"
			this.hasSentReward = true;
		}
		
		
		/// <summary>
		/// Numeric write path. Only m_lenderUnitLevel is handled here, and the cast truncates the
		/// double, so 2.9 becomes 2. Other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 146302098:
				{
					this.m_lenderUnitLevel = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object write path. Each case converts the value to the field's type through the runtime
		/// and returns the value as it was passed in. Unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 146302098:
				{
					this.m_lenderUnitLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 385274090:
				{
					this.requestID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1612605153:
				{
					this.hasSentReward = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1095891606:
				{
					this.isNew = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1054698145:
				{
					this.unitPerks = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1932126:
				{
					this.unitType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 734088780:
				{
					this.playerName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1292432058:
				{
					this.type = ((global::model.component.player.BorrowableUnitType) (value) );
					return value;
				}
				
				
				case 23515:
				{
					this.id = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A method hash returns a Closure bound to this instance, and a field hash returns the
		/// field's current value. Anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 870315689:
				{
					return new global::haxe.lang.Closure(this, "setRewardSent", 870315689);
				}
				
				
				case 1326017055:
				{
					return new global::haxe.lang.Closure(this, "clearNewFlag", 1326017055);
				}
				
				
				case 248403886:
				{
					return new global::haxe.lang.Closure(this, "getLenderUnitLevel", 248403886);
				}
				
				
				case 512667118:
				{
					return new global::haxe.lang.Closure(this, "getLenderPlayerID", 512667118);
				}
				
				
				case 532829687:
				{
					return new global::haxe.lang.Closure(this, "isDefault", 532829687);
				}
				
				
				case 146302098:
				{
					return this.m_lenderUnitLevel;
				}
				
				
				case 385274090:
				{
					return this.requestID;
				}
				
				
				case 1612605153:
				{
					return this.hasSentReward;
				}
				
				
				case 1095891606:
				{
					return this.isNew;
				}
				
				
				case 1054698145:
				{
					return this.unitPerks;
				}
				
				
				case 1932126:
				{
					return this.unitType;
				}
				
				
				case 734088780:
				{
					return this.playerName;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 146302098:
				{
					// The int level is widened to double for numeric reads.
					return ((double) (this.m_lenderUnitLevel) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash. Methods with a value return it directly. The two void methods
		/// break out of the switch, and the call then returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 870315689:
				{
					this.setRewardSent();
					break;
				}
				
				
				case 1326017055:
				{
					this.clearNewFlag();
					break;
				}
				
				
				case 248403886:
				{
					return this.getLenderUnitLevel();
				}
				
				
				case 512667118:
				{
					return this.getLenderPlayerID();
				}
				
				
				case 532829687:
				{
					return this.isDefault();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's fields before the base class's fields. Methods are not included.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_lenderUnitLevel");
			baseArr.push("requestID");
			baseArr.push("hasSentReward");
			baseArr.push("isNew");
			baseArr.push("unitPerks");
			baseArr.push("unitType");
			baseArr.push("playerName");
			baseArr.push("type");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
		
		#line default
		/// <summary>
		/// Shared id of every Default-type unit. It is a mutable static, and _upgrade_version
		/// writes the literal "default" rather than reading this field.
		/// </summary>
		public static string DEFAULT_BORROWABLE_ID = "default";
		
		
		/// <summary>
		/// Holds DEFAULT_BORROWABLE_ID or a UUID, depending on type.
		/// </summary>
		public string id;
		public global::model.component.player.BorrowableUnitType type;
		public string playerName;
		public string unitType;
		public global::haxe.root.Array<object> unitPerks;
		public bool isNew;
		public bool hasSentReward;
		public string requestID;
		/// <summary>
		/// The name this level is stored under since the version-4 migration step.
		/// </summary>
		public int m_lenderUnitLevel;
	}
	
	
}

/*
 * Holds callbacks for an atlas load, a two-case tab mode value, and a widget group that shows a
 * harvestable's reward multiplier. The load callback counts down a per-id entry in the resource
 * domain's loading map and passes the Result on; the second callback unpacks that Result into a
 * UIAtlas or an error. HarvestCollectGroup finds its child widgets once in the constructor. Later,
 * update and playFloatAnim each look up the harvestable by instance ID and its multiplier through
 * the shared HarvestSystem instance. The __hx_* overrides map field-name hashes to fields and
 * methods for dynamic access.
 */
using model.entity;
using model;
using continuation;
using utils;
using hugs;
using ngui;
using System;
using haxe.lang;
namespace ngui
{
	/// <summary>
	/// Turns a load Result into a UIAtlas Result. The loaded object is stored at index 0 of
	/// atlasObj, so any holder of the same array sees it after the call.
	/// </summary>
	public class HarvestSlot_loadAtlas_88__Fun_0 : haxe.lang.Function
	{
		public   HarvestSlot_loadAtlas_88__Fun_0(UnityEngine.GameObject[] atlasObj, haxe.lang.Function __return) : base(1, 0)
		{
			this.atlasObj = atlasObj;
			this.__return = __return;
		}
		
		
		public   UnityEngine.GameObject[] atlasObj;
		
		public   haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes either in the dynamic slot or, when that slot holds the undefined
			// marker, in the numeric slot, which is then boxed and cast.
			model.Result _g = ( (((object) (__fn_dyn1) == (((object) (haxe.lang.Runtime.undefined) )))) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			// Index 0 is Error, with its message in params[0]; index 1 is Success, with its value
			// in params[0]. Any other index calls nothing.
			switch (_g.index)
			{
				case 0:
				{
					string message = haxe.lang.Runtime.toString(((object[]) (_g.@params) )[0]);
					// A new Error is built from the message text, so the caller gets a fresh
					// Result rather than the original object.
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
					break;
				}
				
				
				
				case 1:
				{
					UnityEngine.GameObject obj = ((UnityEngine.GameObject) (((object[]) (_g.@params) )[0]) );
					this.atlasObj[0] = obj;
					// The atlas is read from the stored array element, not from the local, so it
					// is the same object the array holder sees.
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((UIAtlas) (hugs.GameObjectMethods.getTypedComponent<object>(this.atlasObj[0], typeof(UIAtlas))) )));
					break;
				}
				
				
				
			}
			
			// The return value is always null; results reach the caller only through __return.
			return null;
		}
		
		
	}
	
	/// <summary>
	/// Releases one pending-load count for id in the domain's loading map, then forwards the Result
	/// unchanged.
	/// </summary>
	public class HarvestSlot_loadAtlas_88__Fun : haxe.lang.Function
	{
		public   HarvestSlot_loadAtlas_88__Fun(string id, utils.ResourceDomain _g, haxe.lang.Function __return1) : base(1, 0)
		{
			this.id = id;
			this._g = _g;
			this.__return1 = __return1;
		}
		
		
		public   string id;
		
		public   utils.ResourceDomain _g;
		
		public   haxe.lang.Function __return1;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			model.Result result = ( (((object) (__fn_dyn1) == (((object) (haxe.lang.Runtime.undefined) )))) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			model.Result monoResult = result;
			// An id with no entry is skipped, so a callback for an untracked id changes nothing in
			// the map.
			if (this._g.m_loadingResources.exists(this.id))
			{
				haxe.lang.Null<int> left = this._g.m_loadingResources.@get(this.id);
				// Example: a count of 3 becomes 2. A count of 1, or anything lower, removes the
				// entry, so exists reports false afterward.
				if (( left.value > 1 ))
				{
					int currentCount = ( left.value - 1 );
					this._g.m_loadingResources.@set(this.id, ((int) (currentCount) ));
				}
				else
				{
					this._g.m_loadingResources.@remove(this.id);
				}
				
			}
			
			// Forwarding happens after the count update, so the next callback already sees the
			// reduced count.
			this.__return1.__hx_invoke1_o(((double) (0) ), monoResult);
			return null;
		}
		
		
	}
}


namespace ngui
{
	/// <summary>
	/// Two cases: Overview at index 0 with no arguments, and UnitSelect at index 1, which carries
	/// one string argument.
	/// </summary>
	public class HarvestTabMode : haxe.lang.ParamEnum
	{
			public   HarvestTabMode(int index, object[] args) : base(index, args)
		{
		}
		
		public static readonly string[] __hx_constructs = new string[]{"Overview", "UnitSelect"};

/// <summary>
/// Overview is one shared instance, while UnitSelect builds a new object on each call.
/// </summary>
public static readonly ngui.HarvestTabMode Overview = new ngui.HarvestTabMode(0, null);

public static   ngui.HarvestTabMode UnitSelect(string harvIID){ return new ngui.HarvestTabMode(1, new object[]{harvIID}); }


		
		public override   string getTag()
		{
			// The tag is looked up by index, so the order of __hx_constructs must match the case
			// indices.
			return ngui.HarvestTabMode.__hx_constructs[this.index];
		}
		
		
	}
	
	public class HarvestCollectGroup : haxe.lang.HxObject, continuation.Async
	{
		public UnityEngine.GameObject gameObject;
		
		public string m_harvIID;
		
		public UILabel m_valueLabel;
		
		public UILabel m_floatLabel;
		
		public UIAnimation m_floatAnim;
		
		/// <summary>
		/// Leaves every field null; __hx_createEmpty uses this path.
		/// </summary>
		public   HarvestCollectGroup(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   HarvestCollectGroup(UnityEngine.GameObject rootObj, string instanceID, string iconName)
		{
			HarvestCollectGroup.__hx_ctor_ngui_HarvestCollectGroup(this, rootObj, instanceID, iconName);
		}
		
		
		/// <summary>
		/// Requires a "collectedGroup" child under rootObj holding "valueField", "currencyIcon" and
		/// "floatField". The icon sprite is set only here, never by update.
		/// </summary>
		public static   void __hx_ctor_ngui_HarvestCollectGroup(ngui.HarvestCollectGroup self, UnityEngine.GameObject rootObj, string instanceID, string iconName)
		{
			self.gameObject = rootObj;
			self.m_harvIID = instanceID;
			UnityEngine.GameObject searchGroup = utils.UnityUtils.findGameObject(rootObj, "collectedGroup");
			self.m_valueLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(searchGroup, "valueField", typeof(UILabel))) );
			UISprite currencyIcon = ((UISprite) (utils.UnityUtils.findComponent<object>(searchGroup, "currencyIcon", typeof(UISprite))) );
			currencyIcon.spriteName = iconName;
			self.m_floatLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(searchGroup, "floatField", typeof(UILabel))) );
			// Picks the animation whose name ends in "_float"; playFloatAnim plays it.
			self.m_floatAnim = UIAnimation.findAndCreateMatchingAnim(searchGroup, AnimNameMatcher.EndsWith("_float"));
		}
		
		
		public static new   object __hx_createEmpty()
		{
			return new ngui.HarvestCollectGroup(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new   object __hx_create(haxe.root.Array arr)
		{
			// Expects arr in constructor order: root object, instance ID, icon name.
			return new ngui.HarvestCollectGroup(((UnityEngine.GameObject) (arr[0]) ), haxe.lang.Runtime.toString(arr[1]), haxe.lang.Runtime.toString(arr[2]));
		}
		
		
		/// <summary>
		/// On success, writes the multiplier into the value label and returns Nothing.Success. The
		/// first Error from either lookup is returned with its message, and the label keeps its old
		/// text.
		/// </summary>
		public virtual   model.Result update()
		{
			model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
			model.Result harvestableResult = default(model.Result);
			// Creates the shared HarvestSystem instance on first use. The check repeats before
			// each later use of the instance.
			if (( model.system.HarvestSystem.m_instance == default(model.system.HarvestSystem) )) 
			{
				model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
			}
			
			model.system.HarvestSystem harvestSystem = model.system.HarvestSystem.m_instance;
			harvestableResult = harvestSystem.getHarvestableFromInstanceID(this.m_harvIID);
			switch (harvestableResult.index)
			{
				case 0:
				{
					string message = haxe.lang.Runtime.toString(((object[]) (harvestableResult.@params) )[0]);
					return model.Result.Error(message);
				}
				
				
				
				case 1:
				{
					model.entity.ModelEntity entity = ((model.entity.ModelEntity) (((object[]) (harvestableResult.@params) )[0]) );
					harvestable = entity;
					break;
				}
				
				
				
			}
			
			// Holds 0 only if neither switch case matches; on Success it is overwritten with the
			// multiplier.
			double multiplier = 0;
			model.system.HarvestSystem harvestSystem1 = default(model.system.HarvestSystem);
			model.Result multiplierResult = default(model.Result);
			if (( model.system.HarvestSystem.m_instance == default(model.system.HarvestSystem) )) 
			{
				model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
			}
			
			harvestSystem1 = model.system.HarvestSystem.m_instance;
			multiplierResult = harvestSystem1.getRewardMultiplier(harvestable);
			switch (multiplierResult.index)
			{
				case 0:
				{
					string message = haxe.lang.Runtime.toString(((object[]) (multiplierResult.@params) )[0]);
					return model.Result.Error(message);
				}
				
				
				
				case 1:
				{
					double mult = haxe.lang.Runtime.toDouble(((object[]) (multiplierResult.@params) )[0]);
					multiplier = mult;
					break;
				}
				
				
				
			}
			
			// The cast to int truncates, so a multiplier of 2.7 shows as "2"; concatenating with
			// "" yields the label string.
			this.m_valueLabel.text = haxe.lang.Runtime.concat("", haxe.lang.Runtime.toString(((object) (((int) (multiplier) )) )));
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Runs the same two lookups as update. It writes the float label instead of the value
		/// label and then starts the float animation. On an Error, neither the label nor the
		/// animation changes.
		/// </summary>
		public virtual   model.Result playFloatAnim()
		{
			model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
			model.Result harvestableResult = default(model.Result);
			if (( model.system.HarvestSystem.m_instance == default(model.system.HarvestSystem) )) 
			{
				model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
			}
			
			model.system.HarvestSystem harvestSystem = model.system.HarvestSystem.m_instance;
			harvestableResult = harvestSystem.getHarvestableFromInstanceID(this.m_harvIID);
			switch (harvestableResult.index)
			{
				case 0:
				{
					string message = haxe.lang.Runtime.toString(((object[]) (harvestableResult.@params) )[0]);
					return model.Result.Error(message);
				}
				
				
				
				case 1:
				{
					model.entity.ModelEntity entity = ((model.entity.ModelEntity) (((object[]) (harvestableResult.@params) )[0]) );
					harvestable = entity;
					break;
				}
				
				
				
			}
			
			double multiplier = 0;
			model.system.HarvestSystem harvestSystem1 = default(model.system.HarvestSystem);
			model.Result multiplierResult = default(model.Result);
			if (( model.system.HarvestSystem.m_instance == default(model.system.HarvestSystem) )) 
			{
				model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
			}
			
			harvestSystem1 = model.system.HarvestSystem.m_instance;
			multiplierResult = harvestSystem1.getRewardMultiplier(harvestable);
			switch (multiplierResult.index)
			{
				case 0:
				{
					string message = haxe.lang.Runtime.toString(((object[]) (multiplierResult.@params) )[0]);
					return model.Result.Error(message);
				}
				
				
				
				case 1:
				{
					double mult = haxe.lang.Runtime.toDouble(((object[]) (multiplierResult.@params) )[0]);
					multiplier = mult;
					break;
				}
				
				
				
			}
			
			this.m_floatLabel.text = haxe.lang.Runtime.concat("", haxe.lang.Runtime.toString(((object) (((int) (multiplier) )) )));
			// Both play arguments are left empty: a default Null<double> and null.
			this.m_floatAnim.play(default(haxe.lang.Null<double>), null);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Each hash stands for one field name. The same hashes must match in __hx_getField, and
		/// the names in __hx_getFields; unknown hashes fall through to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 771791931:
				{
					this.m_floatAnim = ((UIAnimation) (@value) );
					return @value;
				}
				
				
				case 1599298698:
				{
					this.m_floatLabel = ((UILabel) (@value) );
					return @value;
				}
				
				
				case 1750523541:
				{
					this.m_valueLabel = ((UILabel) (@value) );
					return @value;
				}
				
				
				case 700268661:
				{
					this.m_harvIID = haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((UnityEngine.GameObject) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				// Method hashes return a Closure bound to this rather than calling the method.
				case 233818425:
				{
					return new haxe.lang.Closure(this, "playFloatAnim", 233818425);
				}
				
				
				case 117802505:
				{
					return new haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 771791931:
				{
					return this.m_floatAnim;
				}
				
				
				case 1599298698:
				{
					return this.m_floatLabel;
				}
				
				
				case 1750523541:
				{
					return this.m_valueLabel;
				}
				
				
				case 700268661:
				{
					return this.m_harvIID;
				}
				
				
				case 1471506513:
				{
					return this.gameObject;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// dynargs is not read, because neither method takes arguments.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 233818425:
				{
					return this.playFloatAnim();
				}
				
				
				case 117802505:
				{
					return this.update();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			// Only the five data fields are listed here; the methods are left out, and the base
			// class then appends its own fields.
			baseArr.push("m_floatAnim");
			baseArr.push("m_floatLabel");
			baseArr.push("m_valueLabel");
			baseArr.push("m_harvIID");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
		
	}

}

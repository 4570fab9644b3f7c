/*
 * Fills a vertical scroll list with one row per stat of a unit. update asks UnitStatsUtils for the
 * unit's stat records, stores them in m_stats, orders them with statSort and registers this object
 * with UIUtils.setupGeneratorList as the list's item generator. The list then calls back through
 * the IScrollViewItemGenerator members. getNumItemsForView reports how many records m_stats holds.
 * applyDataToViewItem resolves a record's statID to its UnitStatComponent and lets
 * setupStatListEntry choose and fill the matching row group. m_stats is the only state these
 * callbacks share with update, so they read whatever update last stored.
 */
using haxe.root;

namespace ngui.unit{
	public sealed class UnitStatList : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, IScrollViewItemGenerator{
		/// <summary>
		/// Row template: its parent and its name are what update passes to setupGeneratorList. It
		/// is set only by the constructor or by __hx_setField.
		/// </summary>
		public UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Stat records from UnitStatsUtils.getUnitStats, read dynamically through their statID and
		/// valueThisLevel fields. Each successful update replaces the whole array rather than
		/// merging into it.
		/// </summary>
		public haxe.root.Array<object> m_stats;
		
		/// <summary>
		/// Constructor that assigns nothing, used by __hx_createEmpty. gameObject and m_stats stay
		/// null until they are set.
		/// </summary>
		public UnitStatList(haxe.lang.EmptyObject empty){
		}
		
		
		/// <summary>
		/// Delegates to the static initializer, which only stores the row template; m_stats stays
		/// null until update succeeds.
		/// </summary>
		public UnitStatList(UnityEngine.GameObject gameObject){
			unsafe{
				ngui.unit.UnitStatList.__hx_ctor_ngui_unit_UnitStatList(this, gameObject);
			}
		}
		
		
		public static   void __hx_ctor_ngui_unit_UnitStatList(UnitStatList self, UnityEngine.GameObject gameObject){
			unsafe{
				self.gameObject = gameObject;
			}
		}
		
		
		/// <summary>
		/// Comparator for Array.sort: a negative result puts a before b. Each record's statID is
		/// resolved to its singleton UnitStatComponent. Higher priority sorts first, then the lower
		/// UnitStatType index, then the translated display names compared with Reflect.compare.
		/// Example: priorities 5 for a and 2 for b give 2 - 5 = -3, so a comes first.
		/// </summary>
		public static   int statSort(object a, object b){
			unsafe{
				model.component.stat.UnitStatComponent aComponent = default(model.component.stat.UnitStatComponent);
				model.Result aResult = model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "statID", 100384943, true)), null, typeof(model.component.stat.UnitStatComponent));
				// Result index 0 is the error case and leaves the component null; index 1 carries
				// the component in params[0].
				switch (aResult.index){
					case 0:
					{
						aComponent = null;
						break;
					}
					
					
					case 1:
					{
						model.component.stat.UnitStatComponent component = ((model.component.stat.UnitStatComponent) (aResult.@params[0]) );
						{
							aComponent = component;
						}
						break;
					}
					
					
				}
				
				
				model.component.stat.UnitStatComponent bComponent = default(model.component.stat.UnitStatComponent);
				model.Result bResult = model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "statID", 100384943, true)), null, typeof(model.component.stat.UnitStatComponent));
				switch (bResult.index){
					case 0:
					{
						bComponent = null;
						break;
					}
					
					
					case 1:
					{
						model.component.stat.UnitStatComponent component1 = ((model.component.stat.UnitStatComponent) (bResult.@params[0]) );
						{
							bComponent = component1;
						}
						break;
					}
					
					
				}
				
				if (( aComponent.priority == bComponent.priority )){
					// Type values are compared by reference, then ordered by their enum
					// constructor index.
					if (( !(object.ReferenceEquals(aComponent.type, bComponent.type)) )){
						return ( ((int) (aComponent.type.index) ) - ((int) (bComponent.type.index) ) );
					}
					else {
						// Same priority and same type: order alphabetically by the text shown to
						// the player, not by the raw name ID.
						return haxe.root.Reflect.compare<object>(utils.LocaleUtils.translate(aComponent.displayName, null), utils.LocaleUtils.translate(bComponent.displayName, null));
					}
				}
				else {
					return ( bComponent.priority - aComponent.priority );
				}
			}
		}
		
		
		/// <summary>
		/// Builds an instance through the empty constructor, with no fields set.
		/// </summary>
		public static new   object __hx_createEmpty(){
			unsafe{
				return new ngui.unit.UnitStatList(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Builds an instance from an argument array whose first element is the row template.
		/// </summary>
		public static new   object __hx_create(haxe.root.Array arr){
			unsafe{
				return new ngui.unit.UnitStatList(((UnityEngine.GameObject) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// Returns Success without touching the list when unit is null. An error from getUnitStats
		/// comes back as Result.Error with the same message, leaving m_stats and the list as they
		/// were.
		/// </summary>
		public model.Result update(model.entity.ModelEntity unit){
			unsafe{
				if (( unit == null )){
					return model.Nothing.Success;
				}
				model.Result result = ngui.UnitStatsUtils.getUnitStats(unit);
				switch (result.index){
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
						{
							return model.Result.Error(msg);
						}
					}
					
					
					case 1:
					{
						haxe.root.Array<object> stats = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (result.@params[0]) ))) );
						{
							this.m_stats = stats;
						}
						break;
					}
					
					
				}
				
				// Sorts in place with statSort, wrapped in a Closure so the Haxe array can call
				// the static method.
				this.m_stats.sort(((haxe.lang.Function) (new haxe.lang.Closure(typeof(global::ngui.unit.UnitStatList), "statSort", 1403892050)) ));
				// Passes the parent of gameObject, the name of gameObject and the statsList name,
				// with this object as generator; from then on the list pulls rows through
				// getNumItemsForView and applyDataToViewItem.
				UIUtils.setupGeneratorList(this.gameObject.transform.parent.gameObject, this.gameObject.transform.name, "statsList", this, UIListMovement.Vertical);
				return model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Shows the one child group of rootObj that matches unitStatCom.type and hides the other
		/// two, then fills only the shown group. A type that matches none of the three hides all of
		/// them and fills nothing. value is the stat's text.
		/// </summary>
		public void setupStatListEntry(UnityEngine.GameObject rootObj, model.component.stat.UnitStatComponent unitStatCom, string value){
			unsafe{
				UnityEngine.GameObject diffCategories = default(UnityEngine.GameObject);
				UnityEngine.GameObject iconWithText = default(UnityEngine.GameObject);
				UnityEngine.GameObject normal = default(UnityEngine.GameObject);
				{
					diffCategories = rootObj.transform.Find("deploymentSizeGroup").gameObject;
					iconWithText = rootObj.transform.Find("mainStatGroup").gameObject;
					normal = rootObj.transform.Find("normalGroup").gameObject;
				}
				
				int nameID = unitStatCom.displayName;
				model.component.stat.UnitStatType type = unitStatCom.type;
				diffCategories.SetActive(object.ReferenceEquals(type, model.component.stat.UnitStatType.DeploymentSize));
				iconWithText.SetActive(object.ReferenceEquals(type, model.component.stat.UnitStatType.Icon));
				normal.SetActive(object.ReferenceEquals(type, model.component.stat.UnitStatType.Normal));
				if (object.ReferenceEquals(type, model.component.stat.UnitStatType.DeploymentSize)){
					{
						utils.UnityUtils.findComponent<UILabel>(diffCategories, "titleField", typeof(UILabel)).text = utils.LocaleUtils.translate(nameID, null);
						((UILabel) (hugs.GameObjectMethods.getTypedComponent<object>(diffCategories.transform.Find("dataField").gameObject, typeof(UILabel))) ).text = value;
						UnityEngine.GameObject largestSizeCom = diffCategories.transform.Find("deploymentSizeGroup").gameObject;
						// The deployment size is parsed back out of value as an integer to decide
						// how many unit markers to show.
						int largestSize = haxe.root.Std.parseInt(value).value;
						{
							int counter = 0;
							// Eight markers, named unit1 to unit8, are looked up, and the first
							// largestSize of them are shown. Example: value "3" shows unit1 to
							// unit3 and hides unit4 to unit8; a value of 8 or more shows all
							// eight.
							while (( counter < 8 )){
								int i = counter++;
								UnityEngine.GameObject obj = largestSizeCom.transform.Find(haxe.lang.Runtime.concat("unit", haxe.lang.Runtime.toString(( i + 1 )))).gameObject;
								obj.SetActive(( ( i < largestSize ) ));
							}
						}
						
					}
				}
				else if (object.ReferenceEquals(type, model.component.stat.UnitStatType.Icon)){
					{
						utils.UnityUtils.findComponent<UILabel>(iconWithText, "titleField", typeof(UILabel)).text = utils.LocaleUtils.translate(nameID, null);
						((UILabel) (hugs.GameObjectMethods.getTypedComponent<object>(iconWithText.transform.Find("dataField").gameObject, typeof(UILabel))) ).text = value;
						((UISprite) (hugs.GameObjectMethods.getTypedComponent<object>(iconWithText.transform.Find("icon").gameObject, typeof(UISprite))) ).spriteName = unitStatCom.icon;
					}
				}
				else if (object.ReferenceEquals(type, model.component.stat.UnitStatType.Normal)){
					{
						utils.UnityUtils.findComponent<UILabel>(normal, "titleField", typeof(UILabel)).text = utils.LocaleUtils.translate(nameID, null);
						((UILabel) (hugs.GameObjectMethods.getTypedComponent<object>(normal.transform.Find("dataField").gameObject, typeof(UILabel))) ).text = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Row count for the scroll view, taken straight from m_stats, so it changes only after the
		/// next update.
		/// </summary>
		public   int getNumItemsForView(UIScrollView scrollView){
			unsafe{
				return this.m_stats.length;
			}
		}
		
		
		/// <summary>
		/// Resolves the record at dataIndex to its UnitStatComponent. If that fails, it logs a
		/// warning with the statID and the error message and leaves viewItem unchanged. On success
		/// the record's valueThisLevel, converted to a string, becomes the row's value text.
		/// </summary>
		public void applyDataToViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem, int dataIndex){
			unsafe{
				string statID = global::haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_stats[dataIndex], "statID", 100384943, true));
				model.component.stat.UnitStatComponent unitStatCom = default(model.component.stat.UnitStatComponent);
				model.Result unitStatComponentResult = model.entity.ModelEntity.getSingletonComponent<object>(statID, null, typeof(model.component.stat.UnitStatComponent));
				switch (unitStatComponentResult.index){
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(unitStatComponentResult.@params[0]);
						{
							logging.Logging.getLogger(null).log(logging.Level.WARNING, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Failed to get component ", statID), haxe.lang.Runtime.concat(": ", msg)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"applyDataToViewItem", "ngui.unit.UnitStatList", "UnitStatList.hx"}, new int[]{1981972957}, new double[]{99}));
							unitStatCom = null;
						}
						break;
					}
					
					
					case 1:
					{
						model.component.stat.UnitStatComponent component = ((model.component.stat.UnitStatComponent) (unitStatComponentResult.@params[0]) );
						{
							unitStatCom = component;
						}
						break;
					}
					
					
				}
				
				if (( unitStatCom != null )){
					this.setupStatListEntry(viewItem, unitStatCom, global::haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_stats[dataIndex], "valueThisLevel", 742134933, true)));
				}
			}
		}
		
		
		/// <summary>
		/// No clean-up is done when a row leaves the view.
		/// </summary>
		public   void releaseDataForViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem){
			unsafe{
			}
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by name hash; only m_stats and gameObject are handled here,
		/// and every other name goes to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unsafe{
				switch (hash){
					case 882265485:
					{
						this.m_stats = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1471506513:
					{
						this.gameObject = ((UnityEngine.GameObject) (value) );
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
		/// Dynamic field read: a method name returns a new Closure bound to this instance, and a
		/// field name returns its current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unsafe{
				switch (hash){
					case 1509164592:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592)) );
					}
					
					
					case 1648770955:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "applyDataToViewItem", 1648770955)) );
					}
					
					
					case 76936542:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getNumItemsForView", 76936542)) );
					}
					
					
					case 2021830659:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "setupStatListEntry", 2021830659)) );
					}
					
					
					case 117802505:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "update", 117802505)) );
					}
					
					
					case 882265485:
					{
						return this.m_stats;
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
		}
		
		
		/// <summary>
		/// Dynamic call keyed by name hash. The void methods break out and return null, while
		/// getNumItemsForView and update return their own results.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs){
			unsafe{
				switch (hash){
					case 1509164592:
					{
						this.releaseDataForViewItem(((UIScrollView) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ));
						break;
					}
					
					
					case 1648770955:
					{
						this.applyDataToViewItem(((UIScrollView) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
						break;
					}
					
					
					case 76936542:
					{
						return this.getNumItemsForView(((UIScrollView) (dynargs[0]) ));
					}
					
					
					case 2021830659:
					{
						this.setupStatListEntry(((UnityEngine.GameObject) (dynargs[0]) ), ((model.component.stat.UnitStatComponent) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 117802505:
					{
						return this.update(((model.entity.ModelEntity) (dynargs[0]) ));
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
		/// Adds this class's two field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unsafe{
				baseArr.push("m_stats");
				baseArr.push("gameObject");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
	}
}

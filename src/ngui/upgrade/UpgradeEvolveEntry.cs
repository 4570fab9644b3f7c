/*
 * Wraps an existing scene object holding the evolve preview and fills it with one or two unit
 * slots. create builds the entry around that GameObject and runs init, passing a continuation that
 * turns init's Nothing success into a Success carrying the entry itself. init looks up the
 * "Single" and "Double" child groups and activates only the one matching the entry type. It then
 * finds "unit1", "unit2" and so on under that group and wraps each in a UnitSelectionSlot, kept in
 * slots. Every outcome, success or a missing object, reaches the caller through the callback
 * rather than a return value, and all of it happens synchronously inside init.
 */
using haxe.root;
using continuation;
using utils;
using ngui;
using haxe.lang;
using sound;
using model.component;
using model.component.unitadvancement;
using model.system;
using model;
using view;
using model.entity;
using System;
using UnityEngine;
using Facebook;
using input;

namespace ngui.upgrade {
	/// <summary>
	/// State is just the wrapped GameObject and the slot list that init fills; the runtime reaches
	/// both, and init, by name through the field hooks at the end.
	/// </summary>
	public class UpgradeEvolveEntry : HxObject, Async, IHxObject {
		
		/// <summary>
		/// Used by __hx_createEmpty: gameObject and slots stay null until something assigns them.
		/// </summary>
		public UpgradeEvolveEntry( EmptyObject empty ) {
			unchecked {
			}
			
		}
		
		
		public UpgradeEvolveEntry( GameObject gameObject ) {
			unchecked {
				UpgradeEvolveEntry.__hx_ctor_ngui_upgrade_UpgradeEvolveEntry(this, gameObject);
			}
			
		}
		
		
		/// <summary>
		/// Stores the scene object and starts with an empty slots list; slots holds nothing until
		/// init has run.
		/// </summary>
		public static void __hx_ctor_ngui_upgrade_UpgradeEvolveEntry( ngui.upgrade.UpgradeEvolveEntry __temp_me1234, GameObject gameObject ) {
			unchecked {
				__temp_me1234.gameObject = gameObject;
				__temp_me1234.slots = new Array<object>( new object[]{} );
			}
			
		}
		
		
		public GameObject gameObject;
		
		/// <summary>
		/// UnitSelectionSlot objects in the order unit1, unit2: one entry for Single and two for
		/// Double after a successful init. Slots pushed before a failing lookup stay in the list.
		/// </summary>
		public Array<object> slots;
		
		/// <summary>
		/// The caller never receives the entry directly: __return gets Result.Success(entry) or
		/// Result.Error(message).
		/// </summary>
		public static void create( GameObject gameObject, ngui.upgrade.UpgradeEvolveEntryType type, UIAtlas slotAtlas, Function __return ) {
			unchecked {
				ngui.upgrade.UpgradeEvolveEntry entry = new ngui.upgrade.UpgradeEvolveEntry(gameObject);
				
				entry.init(type, slotAtlas, new ngui.upgrade.UpgradeEvolveEntry_create_27__Fun(entry, __return));
			}
			
		}
		
		
		/// <summary>
		/// Reports exactly once through __return: Result.Error with the lookup or slot-creation
		/// message on the first failure, or Nothing.Success after every slot is built. Calling it
		/// twice on the same entry appends to slots again rather than replacing them.
		/// </summary>
		public virtual  void init( ngui.upgrade.UpgradeEvolveEntryType type, UIAtlas slotAtlas, Function __return ) {
			unchecked {
				GameObject singleGroup = default(GameObject);
				
				// Both groups must exist whatever the type, because the unused one is hidden
				// below. A missing "Single" stops init before "Double" is searched.
				Result singleFound = UnityUtils.findRequiredObject(this.gameObject, "Single", new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.upgrade.UpgradeEvolveEntry", "UpgradeEvolveEntry.hx"}, new int[]{1981972957}, new double[]{37}));
				
				switch (singleFound.index) {
					case 0:
					{
						string singleErr = Runtime.toString(((object[]) singleFound.@params)[0]);
						
						// On this error path the switch breaks and the method reaches its end
						// without touching slots or activation.
						__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(((string) (singleErr)))) ));
					}
					
					
					break;
					case 1:
					{
						GameObject singleObject = ((GameObject) (((object[]) singleFound.@params)[0]) );
						
						singleGroup = ((GameObject) (singleObject) );
						
						GameObject doubleGroup = default(GameObject);
						
						Result doubleFound = UnityUtils.findRequiredObject(this.gameObject, "Double", new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.upgrade.UpgradeEvolveEntry", "UpgradeEvolveEntry.hx"}, new int[]{1981972957}, new double[]{38}));
						
						switch (doubleFound.index) {
							case 0:
							{
								string doubleErr = Runtime.toString(((object[]) doubleFound.@params)[0]);
								
								__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(((string) (doubleErr)))) ));
							}
							
							
							break;
							case 1:
							{
								GameObject doubleObject = ((GameObject) (((object[]) doubleFound.@params)[0]) );
								
								doubleGroup = ((GameObject) (doubleObject) );
								
								bool showSingle = ((bool) (false) );
								
								// Index 0 is Single, so only a Single entry shows the Single
								// group; any other index hides it.
								int singleTypeIndex = type.index;
								
								switch (singleTypeIndex) {
									case 0:
									{
										showSingle = ((bool) (true) );
										
									}
									
									
									break;
									
									default:
									{
										showSingle = ((bool) (false) );
										
									}
									
									
									break;
								}
								
								singleGroup.SetActive(((bool) (showSingle) ));
								
								bool showDouble = ((bool) (false) );
								
								// Mirror check: only index 1 (Double) shows the Double group, so
								// exactly one of the two groups is active for the two defined
								// types.
								int doubleTypeIndex = type.index;
								
								switch (doubleTypeIndex) {
									case 1:
									{
										showDouble = ((bool) (true) );
										
									}
									
									
									break;
									
									default:
									{
										showDouble = ((bool) (false) );
										
									}
									
									
									break;
								}
								
								doubleGroup.SetActive(((bool) (showDouble) ));
								
								GameObject slotParent = default(GameObject);
								
								int slotCount = ((int) (0) );
								
								// Chooses where the slots live and how many: Single gives 1 slot
								// under the Single group, Double gives 2 under the Double group.
								// Any other index would leave slotParent null and slotCount 0, so
								// the loop would not run.
								int typeIndex = type.index;
								
								switch (typeIndex) {
									case 0:
									{
										slotParent = ((GameObject) (singleGroup) );
										
										slotCount = ((int) (1) );
										
									}
									
									
									break;
									case 1:
									{
										slotParent = ((GameObject) (doubleGroup) );
										
										slotCount = ((int) (2) );
										
									}
									
									
									break;
								}
								
								int counter = ((int) (0) );
								
								// Slot names are 1-based: counter 0 looks up "unit1" and counter 1
								// looks up "unit2".
								while (( counter < slotCount )) {
									int slotNumber = ((int) (counter++) );
									
									GameObject slotObject = default(GameObject);
									
									Result slotFound = UnityUtils.findRequiredObject(slotParent, Runtime.concat("unit", Runtime.toString(((int) (( slotNumber + 1 )) ))), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "ngui.upgrade.UpgradeEvolveEntry", "UpgradeEvolveEntry.hx"}, new int[]{1981972957}, new double[]{53}));
									
									switch (slotFound.index) {
										case 0:
										{
											string slotFoundErr = Runtime.toString(((object[]) slotFound.@params)[0]);
											
											// Slot failures return at once because they happen
											// inside the loop. Slots already pushed stay in the
											// list.
											__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(((string) (slotFoundErr)))) ));
											
											return;
										}
										
										
										case 1:
										{
											GameObject foundObject = ((GameObject) (((object[]) slotFound.@params)[0]) );
											
											slotObject = ((GameObject) (foundObject) );
											
										}
										
										
										break;
									}
									
									UnitSelectionSlot slot = default(UnitSelectionSlot);
									
									// NoButton builds the slot without an attached button. Each
									// slot is switched to its evolve frame before it is stored.
									Result slotCreated = UnitSelectionSlot.create(((GameObject) (slotObject) ), slotAtlas, ((UnitSlotButtonType) (UnitSlotButtonType.NoButton) ));
									
									switch (slotCreated.index) {
										case 0:
										{
											string slotCreatedErr = Runtime.toString(((object[]) slotCreated.@params)[0]);
											
											__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(((string) (slotCreatedErr)))) ));
											
											return;
										}
										
										
										case 1:
										{
											UnitSelectionSlot createdSlot = ((UnitSelectionSlot) (((object[]) slotCreated.@params)[0]) );
											
											slot = ((UnitSelectionSlot) (createdSlot) );
											
										}
										
										
										break;
									}
									
									slot.showEvolveFrame();
									
									this.slots.push(((UnitSelectionSlot) (slot) ));
								}
								
								// The root is activated only after every slot was built, so a
								// failed init leaves its active state as it was.
								this.gameObject.SetActive(((bool) (true) ));
								
								__return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
								
							}
							
							
							break;
						}
					}
					
					
					break;
				}
			}
			
		}
		
		
		/// <summary>
		/// Setter matched by field-name hash. slots is cast from an untyped Array, and unknown
		/// hashes fall through to the base class.
		/// </summary>
		public override   object __hx_setField( string field, int hash, object value, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 2127323317:
					{
						this.slots = ((Array<object>) (((Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) )) );
						
						return value;
					}
					
					
					case 1471506513:
					{
						this.gameObject = ((GameObject) (value) );
						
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
		/// init is returned as a Closure bound to this entry, along with the two fields; any other
		/// name goes to the base class.
		/// </summary>
		public override   object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties ) {
			unchecked {
				switch (hash) {
					case 1169898256:
					{
						return new Closure(this, "init", 1169898256);
					}
					
					
					case 2127323317:
					{
						return this.slots;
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
		
		
		public override   object __hx_invokeField( string field, int hash, haxe.root.Array dynargs ) {
			unchecked {
				switch (hash) {
					case 1169898256:
					{
						// dynargs must hold type, atlas and callback in that order. The call
						// returns null because init reports only through its callback.
						this.init(((ngui.upgrade.UpgradeEvolveEntryType) (dynargs[0]) ), ((UIAtlas) (dynargs[1]) ), ((Function) (dynargs[2]) ));
						
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
			
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("slots");
			
			baseArr.push("gameObject");
			
			base.__hx_getFields(baseArr);
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new ngui.upgrade.UpgradeEvolveEntry(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			
		}
		
		
		/// <summary>
		/// Runs the full constructor with arr[0] as the GameObject.
		/// </summary>
		public static new object __hx_create( haxe.root.Array arr ) {
			unchecked {
				return new ngui.upgrade.UpgradeEvolveEntry(((UnityEngine.GameObject) (arr[0]) ));
			}
			
		}
		
	}
}

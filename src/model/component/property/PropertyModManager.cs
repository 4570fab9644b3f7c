/*
 * Layers modifiers onto named fields of arbitrary objects and rebuilds each field from its saved
 * starting value whenever its set of modifiers changes. Mods are grouped into one ModStack per
 * target object and PropertyPath. The first apply for a pair records the field's current value as
 * originalValue, and every later change calls updateField, which replays that stack's mods in
 * order and writes the result back through reflection. Mods given a duration also get a
 * DurationMod entry, which onUpdate counts down and hands to remove once it runs out. apply and
 * remove keep m_modsByStack and m_modsByDuration in step, so editing either list directly skips
 * that bookkeeping.
 */
using System;
namespace model.component.property
{
	public sealed class PropertyModManager : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves both mod lists null, unlike the parameterless constructor; __hx_createEmpty
		/// builds instances this way.
		/// </summary>
		public PropertyModManager(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PropertyModManager()
		{
			model.component.property.PropertyModManager.__hx_ctor_model_component_property_PropertyModManager(this);
		}
		
		
		/// <summary>
		/// Shared constructor body. Both lists must exist before apply, remove or onUpdate run,
		/// because those methods index them without null checks.
		/// </summary>
		public static   void __hx_ctor_model_component_property_PropertyModManager(model.component.property.PropertyModManager __temp_me596)
		{
			__temp_me596.m_modsByStack = new haxe.root.Array<object>();
			__temp_me596.m_modsByDuration = new haxe.root.Array<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.property.PropertyModManager(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.property.PropertyModManager();
		}
		
		
		/// <summary>
		/// Adds mod to the stack for (target, mod.path) and returns true when it was newly added. A
		/// null duration means the mod stays until it is removed; otherwise it expires once that
		/// much time has been passed to onUpdate. Applying a mod that is already in the stack
		/// returns false, and only refreshes its remaining time when a duration is given.
		/// </summary>
		public  bool apply(model.component.property.PropertyMod mod, object target, haxe.lang.Null<double> duration)
		{
			// -1 is the sentinel for no duration, so an explicit duration of -1 is treated the
			// same as null.
			double duration1 = ( (duration.hasValue) ? (duration).value : (- 1.0) );
			model.component.property._PropertyModManager.ModStack stack = default(model.component.property._PropertyModManager.ModStack);
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.m_modsByStack;
				// Stacks are matched by target and path equality, not by mod, so different mods on
				// the same field share one stack.
				while (( _g < _g1.length ))
				{
					model.component.property._PropertyModManager.ModStack curStack = ((model.component.property._PropertyModManager.ModStack) (_g1[_g]) );
					_g++;
					if (( haxe.lang.Runtime.eq(curStack.target, target) && curStack.path.equals(mod.path) ))
					{
						stack = curStack;
						break;
					}
					
				}
				
			}
			
			// This is the first mod for this field. Capturing its value now gives updateField a
			// fixed base to rebuild from, and a value to restore when the stack empties.
			if (( stack == null ))
			{
				stack = new model.component.property._PropertyModManager.ModStack();
				stack.target = target;
				stack.path = mod.path;
				// The value is read before any mod is pushed. While the stack exists, any value
				// that other code writes to the field is replaced on the next updateField.
				stack.originalValue = haxe.root.Reflect.field(target, mod.path.propName);
				// Taken from the first mod's path only. A later mod whose path is equal but has a
				// different isInteger does not change it.
				stack.isInteger = mod.path.isInteger;
				this.m_modsByStack.push(stack);
			}
			else
			{
				bool wasFound = false;
				{
					haxe.root.Array<object> _g4 = stack.mods;
					int _g5 = 0;
					int _g6 = _g4.length;
					while (( _g5 < _g6 ))
					{
						int i = _g5++;
						if (( ((model.component.property.PropertyMod) (_g4[i]) ) == mod ))
						{
							wasFound = true;
							break;
						}
						
					}
					
				}
				
				if (wasFound)
				{
					// This refresh overwrites timeLeft rather than extending it: a mod with 2.0
					// left that is re-applied with 5.0 now has 5.0. If the mod was first applied
					// without a duration, no DurationMod exists and nothing changes.
					if (( duration1 != - 1.0 ))
					{
						model.component.property._PropertyModManager.DurationMod tempValue = default(model.component.property._PropertyModManager.DurationMod);
						haxe.root.Array<object> _this = this.m_modsByDuration;
						model.component.property._PropertyModManager.DurationMod value = default(model.component.property._PropertyModManager.DurationMod);
						int _g2 = 0;
						int _g3 = _this.length;
						while (( _g2 < _g3 ))
						{
							int index = _g2++;
							if (( ((model.component.property._PropertyModManager.DurationMod) (_this[index]) ).mod == mod ))
							{
								value = ((model.component.property._PropertyModManager.DurationMod) (_this[index]) );
								break;
							}
							
						}
						
						tempValue = value;
						if (( tempValue != null ))
						{
							tempValue.timeLeft = duration1;
						}
					}
					
					// The field is not recomputed, because the stack's contents did not change.
					return false;
				}
				
			}
			
			// New mods go to the end of the list. updateField therefore applies them after
			// existing ones, and they lose equal-priority ties within an equivalence class.
			stack.mods.push(mod);
			if (( duration1 != - 1.0 ))
			{
				model.component.property._PropertyModManager.DurationMod durationMod = new model.component.property._PropertyModManager.DurationMod();
				durationMod.target = target;
				durationMod.mod = mod;
				durationMod.timeLeft = duration1;
				this.m_modsByDuration.push(durationMod);
			}
			
			this.updateField(stack);
			return true;
		}
		
		
		/// <summary>
		/// Removes mod from the stack for (target, mod.path) and recomputes the field. It does
		/// nothing when there is no such stack or the mod is not in it. When the last mod goes, the
		/// stack is dropped and the field is written back to originalValue.
		/// </summary>
		public  void remove(model.component.property.PropertyMod mod, object target)
		{
			model.component.property._PropertyModManager.ModStack stack = default(model.component.property._PropertyModManager.ModStack);
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.m_modsByStack;
				while (( _g < _g1.length ))
				{
					model.component.property._PropertyModManager.ModStack curStack = ((model.component.property._PropertyModManager.ModStack) (_g1[_g]) );
					_g++;
					if (( haxe.lang.Runtime.eq(curStack.target, target) && curStack.path.equals(mod.path) ))
					{
						stack = curStack;
						break;
					}
					
				}
				
			}
			
			if (( stack == null ))
			{
				return;
			}
			
			bool found = false;
			{
				haxe.root.Array<object> _g3 = stack.mods;
				int _g4 = 0;
				int _g5 = _g3.length;
				while (( _g4 < _g5 ))
				{
					int k = _g4++;
					if (( ((model.component.property.PropertyMod) (_g3[k]) ) == mod ))
					{
						found = true;
						break;
					}
					
				}
				
			}
			
			if (( ! (found) ))
			{
				return;
			}
			
			stack.mods.remove(mod);
			// Index of the mod's duration entry, or -1 when it was applied without a duration.
			int index = 0;
			{
				haxe.root.Array<object> _this = this.m_modsByDuration;
				int _g1 = 0;
				int _g2 = _this.length;
				int i = - 1;
				while (( _g1 < _g2 ))
				{
					int i1 = _g1++;
					if (( ((model.component.property._PropertyModManager.DurationMod) (_this[i1]) ).mod == mod ))
					{
						i = i1;
						break;
					}
					
				}
				
				index = i;
			}
			
			if (( index != - 1 ))
			{
				haxe.root.Array<object> _this1 = this.m_modsByDuration;
				// Unordered removal: the last entry is popped and moved into the freed slot.
				// Example: with [a, b, c], removing a (index 0) pops c and stores it at 0, giving
				// [c, b]. Removing c itself pops it and skips the write, because its index equals
				// the new length.
				model.component.property._PropertyModManager.DurationMod val = ((model.component.property._PropertyModManager.DurationMod) (_this1.pop().value) );
				if (( index != _this1.length ))
				{
					_this1[index] = val;
				}
				
			}
			
			if (( stack.mods.length == 0 ))
			{
				// The stack object is still used below. With no mods left, updateField writes
				// originalValue back, which restores the field.
				this.m_modsByStack.remove(stack);
			}
			
			this.updateField(stack);
		}
		
		
		/// <summary>
		/// Removes one mod at a time, always the first mod of the first stack, so every field is
		/// recomputed and finally restored. The loop ends because remove drops each stack once its
		/// last mod is gone.
		/// </summary>
		public  void removeAll()
		{
			while (( this.m_modsByStack.length > 0 ))
			{
				model.component.property._PropertyModManager.ModStack stack = ((model.component.property._PropertyModManager.ModStack) (this.m_modsByStack[0]) );
				this.remove(((model.component.property.PropertyMod) (stack.mods[0]) ), stack.target);
			}
			
		}
		
		
		/// <summary>
		/// Recomputes the field by passing originalValue through each applicable mod in list order,
		/// then writes the result to the target. A mod with a non-null equivalenceClass is skipped
		/// when another mod of the same class in this stack has a higher equivalencePriority, or
		/// has the same priority and an earlier position. Mods without a class are always applied.
		/// </summary>
		public  void updateField(model.component.property._PropertyModManager.ModStack stack)
		{
			object value = stack.originalValue;
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = stack.mods;
				while (( _g < _g1.length ))
				{
					model.component.property.PropertyMod curMod = ((model.component.property.PropertyMod) (_g1[_g]) );
					_g++;
					bool shouldApplyValue = true;
					if (( ! (object.ReferenceEquals(curMod.equivalenceClass, default(string))) ))
					{
						// Stays true until the inner scan reaches curMod itself, so while it is
						// true the other mod being compared comes before curMod.
						bool wasPreviousFound = true;
						{
							int _g2 = 0;
							haxe.root.Array<object> _g3 = stack.mods;
							while (( _g2 < _g3.length ))
							{
								model.component.property.PropertyMod otherMod = ((model.component.property.PropertyMod) (_g3[_g2]) );
								_g2++;
								if (( curMod != otherMod ))
								{
									// String inequality in C# compares by value, so separately
									// built strings with the same text count as the same class.
									if (( curMod.equivalenceClass != otherMod.equivalenceClass ))
									{
										continue;
									}
									
									// Example: A and B share a class at priority 1, and C has the
									// same class at priority 2. C applies, and A and B are both
									// skipped because C outranks them. Without C, A applies and B
									// is skipped because A comes first.
									if (( ( curMod.equivalencePriority < otherMod.equivalencePriority ) || ( ( curMod.equivalencePriority == otherMod.equivalencePriority ) && wasPreviousFound ) ))
									{
										shouldApplyValue = false;
										break;
									}
									
								}
								else
								{
									wasPreviousFound = false;
								}
								
							}
							
						}
						
					}
					
					if (shouldApplyValue)
					{
						value = curMod.applyValue(value);
						// Integer fields are floored after each mod, not only at the end, so each
						// later mod sees the truncated value. Flooring rounds down: 7.9 becomes 7
						// and -2.5 becomes -3.
						if (stack.isInteger)
						{
							value = ( (int) (global::System.Math.Floor(haxe.lang.Runtime.toDouble(value))) );
						}
						
					}
					
				}
				
			}
			
			// The result is written by property name through reflection on the target.
			haxe.root.Reflect.setField(stack.target, stack.path.propName, value);
		}
		
		
		/// <summary>
		/// Advances every timed mod by deltaTime and removes those whose time has reached zero or
		/// below. Expired entries are collected first and removed afterwards, because remove
		/// reorders m_modsByDuration and doing it inside this loop would skip entries. Example:
		/// timeLeft 0.5 with deltaTime 0.3 leaves 0.2; the next 0.3 makes it -0.1, and the mod is
		/// removed.
		/// </summary>
		public  void onUpdate(double deltaTime)
		{
			// Allocated lazily, so a tick in which nothing expires creates no list.
			haxe.root.Array<object> toRemove = null;
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.m_modsByDuration;
				while (( _g < _g1.length ))
				{
					model.component.property._PropertyModManager.DurationMod duration = ((model.component.property._PropertyModManager.DurationMod) (_g1[_g]) );
					_g++;
					duration.timeLeft -= deltaTime;
					if (( duration.timeLeft <= 0.0 ))
					{
						if (( toRemove == null ))
						{
							toRemove = new haxe.root.Array<object>(new object[]{});
						}
						
						toRemove.push(duration);
					}
					
				}
				
			}
			
			if (( toRemove != null ))
			{
				{
					int _g2 = 0;
					haxe.root.Array<object> _g3 = toRemove;
					while (( _g2 < _g3.length ))
					{
						model.component.property._PropertyModManager.DurationMod mod = ((model.component.property._PropertyModManager.DurationMod) (_g3[_g2]) );
						_g2++;
						this.remove(mod.mod, mod.target);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns true if any mod in any stack has exactly this equivalence class, compared by
		/// value. Passing null matches mods that have no class.
		/// </summary>
		public  bool hasAppliedMod(string equivalenceClass)
		{
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.m_modsByStack;
				while (( _g < _g1.length ))
				{
					model.component.property._PropertyModManager.ModStack stack = ((model.component.property._PropertyModManager.ModStack) (_g1[_g]) );
					_g++;
					int _g2 = 0;
					haxe.root.Array<object> _g3 = stack.mods;
					while (( _g2 < _g3.length ))
					{
						model.component.property.PropertyMod mod = ((model.component.property.PropertyMod) (_g3[_g2]) );
						_g2++;
						if (( mod.equivalenceClass == equivalenceClass ))
						{
							return true;
						}
						
					}
					
				}
				
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Lists every mod in every stack, stack by stack and then in mod order, each paired with
		/// its remaining time, or -1 when it has no duration. The duration lookup scans
		/// m_modsByDuration once per mod.
		/// </summary>
		public  haxe.root.Array<object> getActiveMods()
		{
			haxe.root.Array<object> mods = new haxe.root.Array<object>(new object[]{});
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.m_modsByStack;
				while (( _g < _g1.length ))
				{
					model.component.property._PropertyModManager.ModStack stack = ((model.component.property._PropertyModManager.ModStack) (_g1[_g]) );
					_g++;
					int _g2 = 0;
					haxe.root.Array<object> _g3 = stack.mods;
					while (( _g2 < _g3.length ))
					{
						model.component.property.PropertyMod mod = ((model.component.property.PropertyMod) (_g3[_g2]) );
						_g2++;
						model.component.property._PropertyModManager.DurationMod durationMod = default(model.component.property._PropertyModManager.DurationMod);
						haxe.root.Array<object> _this = this.m_modsByDuration;
						model.component.property._PropertyModManager.DurationMod value = default(model.component.property._PropertyModManager.DurationMod);
						int _g4 = 0;
						int _g5 = _this.length;
						while (( _g4 < _g5 ))
						{
							int index = _g4++;
							if (( ((model.component.property._PropertyModManager.DurationMod) (_this[index]) ).mod == mod ))
							{
								value = ((model.component.property._PropertyModManager.DurationMod) (_this[index]) );
								break;
							}
							
						}
						
						durationMod = value;
						double timeLeft = 0.0;
						if (( durationMod == null ))
						{
							timeLeft = - 1.0;
						}
						else
						{
							timeLeft = durationMod.timeLeft;
						}
						
						// Anonymous object with hashed field keys; they are the same keys that
						// DurationMod uses for mod and timeLeft.
						mods.push(new haxe.lang.DynamicObject(new int[]{5445314}, new object[]{mod}, new int[]{1745980084}, new double[]{timeLeft}));
					}
					
				}
				
			}
			
			return mods;
		}
		
		
		/// <summary>
		/// Returns debug text for the stack on (target, path), or null when no mod is applied to
		/// that field.
		/// </summary>
		public  string getModString(object target, model.component.property.PropertyPath path)
		{
			model.component.property._PropertyModManager.ModStack foundStack;
			{
				haxe.root.Array<object> _this = this.m_modsByStack;
				model.component.property._PropertyModManager.ModStack val = default(model.component.property._PropertyModManager.ModStack);
				int _g = 0;
				int _g1 = _this.length;
				while (( _g < _g1 ))
				{
					int i = _g++;
					bool tmp = false;
					model.component.property._PropertyModManager.ModStack tmp1 = ((model.component.property._PropertyModManager.ModStack) (_this[i]) );
					tmp = ( haxe.lang.Runtime.eq(tmp1.target, target) && tmp1.path.equals(path) );
					if (tmp)
					{
						val = ((model.component.property._PropertyModManager.ModStack) (_this[i]) );
						break;
					}
					
				}
				
				foundStack = val;
			}
			
			if (( foundStack == null ))
			{
				return default(string);
			}
			
			return foundStack.toString();
		}
		
		
		/// <summary>
		/// Dynamic field write, keyed by a hash of the field name. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 56822254:
				{
					this.m_modsByDuration = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 551757934:
				{
					this.m_modsByStack = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic read: method names return a Closure bound to this instance, while the two lists
		/// are returned directly.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 824626621:
				{
					return new haxe.lang.Closure(this, "getModString", 824626621);
				}
				
				
				case 1308489869:
				{
					return new haxe.lang.Closure(this, "getActiveMods", 1308489869);
				}
				
				
				case 915519871:
				{
					return new haxe.lang.Closure(this, "hasAppliedMod", 915519871);
				}
				
				
				case 1722973320:
				{
					return new haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 1714159089:
				{
					return new haxe.lang.Closure(this, "updateField", 1714159089);
				}
				
				
				case 1256527677:
				{
					return new haxe.lang.Closure(this, "removeAll", 1256527677);
				}
				
				
				case 76061764:
				{
					return new haxe.lang.Closure(this, "remove", 76061764);
				}
				
				
				case 607880558:
				{
					return new haxe.lang.Closure(this, "apply", 607880558);
				}
				
				
				case 56822254:
				{
					return this.m_modsByDuration;
				}
				
				
				case 551757934:
				{
					return this.m_modsByStack;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic call: arguments are cast from dynargs in declared order, and void methods fall
		/// through to return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 824626621:
				{
					return this.getModString(dynargs[0], ((model.component.property.PropertyPath) (dynargs[1]) ));
				}
				
				
				case 1308489869:
				{
					return this.getActiveMods();
				}
				
				
				case 915519871:
				{
					return this.hasAppliedMod(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1722973320:
				{
					this.onUpdate(haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1714159089:
				{
					this.updateField(((model.component.property._PropertyModManager.ModStack) (dynargs[0]) ));
					break;
				}
				
				
				case 1256527677:
				{
					this.removeAll();
					break;
				}
				
				
				case 76061764:
				{
					this.remove(((model.component.property.PropertyMod) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 607880558:
				{
					// The third argument is converted to a nullable double, so null means the mod
					// has no duration.
					return this.apply(((model.component.property.PropertyMod) (dynargs[0]) ), dynargs[1], haxe.lang.Null<object>.ofDynamic<double>(dynargs[2]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_modsByDuration");
			baseArr.push("m_modsByStack");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Holds one ModStack per (target, path) pair that currently has at least one mod; remove
		/// drops a stack as soon as it empties.
		/// </summary>
		public  haxe.root.Array<object> m_modsByStack;
		
		/// <summary>
		/// Holds one DurationMod per timed mod. Its order is not meaningful, because remove moves
		/// the last entry into freed slots.
		/// </summary>
		public  haxe.root.Array<object> m_modsByDuration;
		
	}
}


namespace model.component.property._PropertyModManager
{
	using System;
	/// <summary>
	/// Countdown record linking a timed mod to the target it was applied to. onUpdate decrements
	/// timeLeft and calls remove with mod and target when the time runs out.
	/// </summary>
	public class DurationMod : haxe.lang.HxObject
	{
		public DurationMod(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DurationMod()
		{
			model.component.property._PropertyModManager.DurationMod.__hx_ctor_model_component_property__PropertyModManager_DurationMod(this);
		}
		
		
		public static   void __hx_ctor_model_component_property__PropertyModManager_DurationMod(model.component.property._PropertyModManager.DurationMod __temp_me597)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.property._PropertyModManager.DurationMod(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.property._PropertyModManager.DurationMod();
		}
		
		
		/// <summary>
		/// Double-typed dynamic write. A number written to target is stored boxed in the object
		/// field.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1745980084:
				{
					this.timeLeft = value;
					return value;
				}
				
				
				case 116192081:
				{
					this.target = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1745980084:
				{
					this.timeLeft = haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 5445314:
				{
					this.mod = ((model.component.property.PropertyMod) (value) );
					return value;
				}
				
				
				case 116192081:
				{
					this.target = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1745980084:
				{
					return this.timeLeft;
				}
				
				
				case 5445314:
				{
					return this.mod;
				}
				
				
				case 116192081:
				{
					return this.target;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1745980084:
				{
					return this.timeLeft;
				}
				
				
				case 116192081:
				{
					return haxe.lang.Runtime.toDouble(this.target);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("timeLeft");
			baseArr.push("mod");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}
		
		
		public  object target;
		
		public  model.component.property.PropertyMod mod;
		
		/// <summary>
		/// Remaining time, in the same units as the deltaTime passed to onUpdate.
		/// </summary>
		public  double timeLeft;
		
	}
}


namespace model.component.property._PropertyModManager
{
	using System;
	/// <summary>
	/// All mods applied to one property of one target, together with the value the property had
	/// before the first of them.
	/// </summary>
	public class ModStack : haxe.lang.HxObject
	{
		public ModStack(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ModStack()
		{
			model.component.property._PropertyModManager.ModStack.__hx_ctor_model_component_property__PropertyModManager_ModStack(this);
		}
		
		
		public static   void __hx_ctor_model_component_property__PropertyModManager_ModStack(model.component.property._PropertyModManager.ModStack __temp_me598)
		{
			__temp_me598.mods = new haxe.root.Array<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.component.property._PropertyModManager.ModStack(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new model.component.property._PropertyModManager.ModStack();
		}
		
		
		/// <summary>
		/// Builds a multi-line report: the path, the original value, one line per mod in
		/// application order, then the current value.
		/// </summary>
		public virtual   string toString()
		{
			string builder = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Modded Property ", haxe.root.Std.@string(this.path)), "\n");
			builder = haxe.lang.Runtime.concat(builder, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Original Value: ", haxe.root.Std.@string(this.originalValue)), "\n"));
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = this.mods;
				while (( _g < _g1.length ))
				{
					model.component.property.PropertyMod mod = ((model.component.property.PropertyMod) (_g1[_g]) );
					_g++;
					builder = haxe.lang.Runtime.concat(builder, haxe.lang.Runtime.concat(mod.toString(), "\n"));
				}
				
			}
			
			// The final value is read live from the target rather than recomputed, so it also
			// shows any later writes by other code.
			builder = haxe.lang.Runtime.concat(builder, haxe.lang.Runtime.concat("Final Value: ", haxe.root.Std.@string(haxe.root.Reflect.field(this.target, this.path.propName))));
			return builder;
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 212432224:
				{
					this.originalValue = value;
					return value;
				}
				
				
				case 116192081:
				{
					this.target = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1214305137:
				{
					this.mods = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 454703860:
				{
					this.isInteger = haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 212432224:
				{
					this.originalValue = value;
					return value;
				}
				
				
				case 1246881189:
				{
					this.path = ((model.component.property.PropertyPath) (value) );
					return value;
				}
				
				
				case 116192081:
				{
					this.target = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 946786476:
				{
					return new haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				case 1214305137:
				{
					return this.mods;
				}
				
				
				case 454703860:
				{
					return this.isInteger;
				}
				
				
				case 212432224:
				{
					return this.originalValue;
				}
				
				
				case 1246881189:
				{
					return this.path;
				}
				
				
				case 116192081:
				{
					return this.target;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 212432224:
				{
					return haxe.lang.Runtime.toDouble(this.originalValue);
				}
				
				
				case 116192081:
				{
					return haxe.lang.Runtime.toDouble(this.target);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("mods");
			baseArr.push("isInteger");
			baseArr.push("originalValue");
			baseArr.push("path");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}
		
		
		public  object target;
		
		public  model.component.property.PropertyPath path;
		
		/// <summary>
		/// The field's value when the stack was created; updateField always starts from it.
		/// </summary>
		public  object originalValue;
		
		/// <summary>
		/// When true, updateField floors the value after each mod.
		/// </summary>
		public  bool isInteger;
		
		/// <summary>
		/// PropertyMod entries, in the order updateField applies them.
		/// </summary>
		public  haxe.root.Array<object> mods;
		#region ToString
		public override string ToString()
		{
			return this.toString();
		}
		#endregion
		
	}
}

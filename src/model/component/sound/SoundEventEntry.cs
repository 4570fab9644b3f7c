/*
 * Describes one weighted choice inside a SoundEventComponent: a sound name, a relative weight, and
 * six optional range overrides held as Null<double>, where an override without hasValue leaves the
 * component's own setting in force. The class only holds data. Its constructor stores the eight
 * arguments as given, and the remaining members let the Haxe runtime create, read and write it by
 * field-name hash.
 */
using haxe.lang;
using haxe.root;
using model.component.sound;

namespace model.component.sound
{
	public sealed class SoundEventEntry : HxObject
	{
		
		public string soundName;
		/// <summary>
		/// A relative weight, not a probability: weights 1 and 3 in one component give the two
		/// entries a 25% and a 75% chance.
		/// </summary>
		public double weight;
		/// <summary>
		/// Each override is independent; generateNextSound substitutes the component's value for
		/// each unset one separately.
		/// </summary>
		public Null<double> minVolume;
		public Null<double> maxVolume;
		public Null<double> minPitch;
		public Null<double> maxPitch;
		public Null<double> minDistance;
		public Null<double> maxDistance;
		
		/// <summary>
		/// Leaves every field at its type default: a null name, weight 0 and all overrides unset.
		/// </summary>
		public SoundEventEntry(EmptyObject empty)
		{
		}
		
		
		public SoundEventEntry(string soundName, double weight, Null<double> minVolume, Null<double> maxVolume, Null<double> minPitch, Null<double> maxPitch, Null<double> minDistance, Null<double> maxDistance)
		{
			unchecked
			{
				global::model.component.sound.SoundEventEntry.__hx_ctor_model_component_sound_SoundEventEntry(this, soundName, weight, minVolume, maxVolume, minPitch, maxPitch, minDistance, maxDistance);
			}
		}
		
		
		/// <summary>
		/// Stores the arguments without checking them; a zero or negative weight is accepted here,
		/// and SoundEventComponent.validate tests only the total.
		/// </summary>
		public static void __hx_ctor_model_component_sound_SoundEventEntry(global::model.component.sound.SoundEventEntry self, string soundName, double weight, global::haxe.lang.Null<double> minVolume, global::haxe.lang.Null<double> maxVolume, global::haxe.lang.Null<double> minPitch, global::haxe.lang.Null<double> maxPitch, global::haxe.lang.Null<double> minDistance, global::haxe.lang.Null<double> maxDistance)
		{
			unchecked
			{
				self.soundName = soundName;
				self.weight = weight;
				self.minVolume = minVolume;
				self.maxVolume = maxVolume;
				self.minPitch = minPitch;
				self.maxPitch = maxPitch;
				self.minDistance = minDistance;
				self.maxDistance = maxDistance;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.sound.SoundEventEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Builds from positional arguments in constructor order: arr[0] is the name, arr[1] the
		/// weight, and arr[2] to arr[7] the overrides. ofDynamic turns a null slot into an unset
		/// override.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.sound.SoundEventEntry(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[2]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[3]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[4]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[5]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[6]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[7]));
			}
		}
		
		
		/// <summary>
		/// Only weight is a plain double; the overrides are nullable and are written through
		/// __hx_setField instead.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 27685240:
					{
						this.weight = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Overrides go through ofDynamic, so assigning null clears one back to unset.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1639947769:
					{
						this.maxDistance = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 648364775:
					{
						this.minDistance = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 1824394876:
					{
						this.maxPitch = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 970467534:
					{
						this.minPitch = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 249445278:
					{
						this.maxVolume = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 949692684:
					{
						this.minVolume = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 27685240:
					{
						this.weight = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1405959866:
					{
						this.soundName = global::haxe.lang.Runtime.toString(value);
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
		/// Overrides come back through toDynamic, so an unset one reads as null rather than 0.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1639947769:
					{
						return this.maxDistance.toDynamic();
					}
					
					
					case 648364775:
					{
						return this.minDistance.toDynamic();
					}
					
					
					case 1824394876:
					{
						return this.maxPitch.toDynamic();
					}
					
					
					case 970467534:
					{
						return this.minPitch.toDynamic();
					}
					
					
					case 249445278:
					{
						return this.maxVolume.toDynamic();
					}
					
					
					case 949692684:
					{
						return this.minVolume.toDynamic();
					}
					
					
					case 27685240:
					{
						return this.weight;
					}
					
					
					case 1405959866:
					{
						return this.soundName;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 27685240:
					{
						return this.weight;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the eight field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("maxDistance");
				baseArr.push("minDistance");
				baseArr.push("maxPitch");
				baseArr.push("minPitch");
				baseArr.push("maxVolume");
				baseArr.push("minVolume");
				baseArr.push("weight");
				baseArr.push("soundName");
				base.__hx_getFields(baseArr);
			}
		}
		#pragma warning restore 109
	}
}

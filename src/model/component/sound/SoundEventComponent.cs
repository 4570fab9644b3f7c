/*
 * Models a sound event as a weighted list of SoundEventEntry choices plus component-wide volume,
 * pitch, distance and cooldown ranges, and turns it into one concrete playback pick at a time.
 * generateNextSound sums the weights with getTotalWeight, draws a point with getRandomRange, picks
 * the entry whose cumulative weight passes that point, and writes the outcome into the selected*
 * fields. For each range it uses the entry's bound when the entry sets one and the component's
 * bound otherwise. validate should succeed before generateNextSound is called, since it rejects
 * the empty or zero-weight lists the picker cannot handle. The remaining members report sound
 * names as dependencies, write the settings out as template text, and expose every field and
 * method to the Haxe runtime by field-name hash.
 */
using haxe.lang;
using haxe.root;
using System.Text;
using model.component.sound;
using utils;

namespace model.component.sound
{
	public sealed class SoundEventComponent : ModelComponent, IResourceDependency
	{
		
		/// <summary>
		/// Holds SoundEventEntry instances typed as object, so every reader casts each element.
		/// Order matters because generateNextSound gives each entry a slice of the weight range in
		/// list order.
		/// </summary>
		public Array<object> soundEntries;
		
		/// <summary>
		/// Written quoted into the template text; nothing else in this class reads it.
		/// </summary>
		public string soundType;
		/// <summary>
		/// Defaults to 1 in the full constructor; here it is only stored, reflected and written
		/// out.
		/// </summary>
		public int voiceLimit;
		/// <summary>
		/// The cooldown range is component-wide: entries carry no cooldown override, and
		/// generateNextSound draws selectedCooldown from these two values on every pick.
		/// </summary>
		public double minCooldown;
		public double maxCooldown;
		public bool cooldownIsGlobal;
		public bool is3D;
		/// <summary>
		/// The volume, pitch and distance pairs are fallbacks, used for whichever bound a chosen
		/// entry leaves unset.
		/// </summary>
		public double minVolume;
		public double maxVolume;
		public double minPitch;
		public double maxPitch;
		public double minDistance;
		public double maxDistance;
		/// <summary>
		/// The selected* fields hold the outcome of the latest generateNextSound call and are all
		/// overwritten on each call; before the first call they keep their initial values.
		/// </summary>
		public string selectedSoundName;
		public double selectedVolume;
		public double selectedMinDistance;
		public double selectedMaxDistance;
		public double selectedPitch;
		public double selectedCooldown;
		
		/// <summary>
		/// When null, getRandomRange falls back to the runtime's shared Math.rand generator;
		/// assigning an RNG routes every draw of generateNextSound through it.
		/// </summary>
		public RNG rng;
		
		/// <summary>
		/// Skips all field setup, so soundEntries stays null and every range stays 0; such an
		/// instance fails validate until soundEntries is assigned.
		/// </summary>
		public SoundEventComponent(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
		}
		
		
		public SoundEventComponent() : base(EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.sound.SoundEventComponent.__hx_ctor_model_component_sound_SoundEventComponent(this);
			}
		}
		
		
		/// <summary>
		/// Sets the defaults of a fresh component: volume and pitch 1 to 1, distance 10 to 500,
		/// is3D false, a global cooldown of 0 to 0, one voice, an empty type and an empty entry
		/// list. The volume, pitch, is3D and cooldownIsGlobal defaults are exactly the values
		/// toTemplateData leaves out.
		/// </summary>
		public static new void __hx_ctor_model_component_sound_SoundEventComponent(global::model.component.sound.SoundEventComponent self)
		{
			unchecked
			{
				self.maxDistance = ((double) (500) );
				self.minDistance = ((double) (10) );
				self.maxPitch = ((double) (1) );
				self.minPitch = ((double) (1) );
				self.maxVolume = ((double) (1) );
				self.minVolume = ((double) (1) );
				self.is3D = false;
				self.cooldownIsGlobal = true;
				ModelComponent.__hx_ctor_model_component_ModelComponent(self);
				self.rng = default(global::utils.RNG);
				// Starts empty, so a new component fails validate until an entry is added.
				self.soundEntries = new global::haxe.root.Array<object>(new object[]{});
				self.soundType = global::System.String.Empty;
				self.voiceLimit = 1;
				self.minCooldown = ((double) (0) );
				self.maxCooldown = ((double) (0) );
				self.selectedCooldown = ((double) (0) );
			}
		}
		
		
		/// <summary>
		/// A fixed 0 for the type as a whole; it reads no instance state.
		/// </summary>
		public static int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		
		
		/// <summary>
		/// Builds an instance through the no-setup constructor, leaving every field at its type
		/// default rather than the defaults set in
		/// __hx_ctor_model_component_sound_SoundEventComponent.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.sound.SoundEventComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor, so the result always carries the standard
		/// defaults.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.sound.SoundEventComponent();
			}
		}
		
		
		/// <summary>
		/// Adds each entry's soundName to deps once, skipping names already in the map, so m_count
		/// grows by the number of new distinct names. With entries named a, b, a and an empty set,
		/// m_count rises by 2. Always returns Nothing.Success.
		/// </summary>
		public Result getResourceDependencies(global::utils.StringSet deps)
		{
			unchecked
			{
				int i = 0;
				Array<object> entries = this.soundEntries;
				while (i < entries.length)
				{
					global::model.component.sound.SoundEventEntry entry = ((global::model.component.sound.SoundEventEntry) (entries[i]) );
					 ++ i;
					{
						string soundName = entry.soundName;
						// The increment and the insert happen together and only for an absent key,
						// keeping m_count equal to the number of keys the map gains.
						if (( ! deps.m_map.exists(soundName) ))
						{
							deps.m_count= deps.m_count + 1;
							deps.m_map.set(soundName, 0);
						}
					}
					
				}
				
				return Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns null when the component is usable and an error message otherwise, stopping at
		/// the first failure.
		/// </summary>
		public string validate()
		{
			unchecked
			{
				// The null check has to come before getTotalWeight, which reads entries.length and
				// cannot take a null list.
				if (((this.soundEntries == default(global::haxe.root.Array<object>)) || ( this.soundEntries.length == 0 )))
				{
					return "SoundEventComponent must have at least one entry";
				}
				
				// Only the sum is tested: weights 3 and -1 pass with a total of 2, while all-zero
				// weights fail.
				if (( this.getTotalWeight() <= ((double) (0) ) ))
				{
					return "SoundEventComponent must have a positive total weight among its entries";
				}
				
				return default(string);
			}
		}
		
		
		/// <summary>
		/// A plain sum of the entry weights in list order; an empty list gives 0.
		/// </summary>
		public double getTotalWeight()
		{
			unchecked
			{
				 double total = ((double) (0) );
				int i = 0;
				Array<object> entries = this.soundEntries;
				while (i < entries.length)
				{
					global::model.component.sound.SoundEventEntry entry = ((global::model.component.sound.SoundEventEntry) (entries[i]) );
					 ++ i;
					total += entry.weight;
				}
				
				return total;
			}
		}
		
		
		/// <summary>
		/// Returns min + u * (max - min), with u drawn from rng or, when rng is null, from
		/// Math.rand.NextDouble. For min 0.8, max 1.2 and u 0.5 the result is 1.0, and equal bounds
		/// return that bound. The bounds are not reordered, so with min above max the results run
		/// from min down towards max.
		/// </summary>
		public double getRandomRange(double min, double max)
		{
			unchecked
			{
				if (( this.rng == default(global::utils.RNG) ))
				{
					return ( global::haxe.root.Math.rand.NextDouble() * ( max - min ) ) + min;
				}
				
				return min + ( this.rng.random() * ( max - min ) );
			}
		}
		
		
		/// <summary>
		/// Precondition: validate returns null. Picks one entry by weight and then fills every
		/// selected* field for it. Draws happen in a fixed order (pick point, volume, pitch,
		/// cooldown), so for a given rng sequence, reordering them changes which values come out.
		/// </summary>
		public void generateNextSound()
		{
			unchecked
			{
				 double totalWeight = this.getTotalWeight();
				 double randomValue = this.getRandomRange(((double) (0) ), totalWeight);
				double currentWeight = ((double) (0) );
				global::model.component.sound.SoundEventEntry selectedEntry = default(global::model.component.sound.SoundEventEntry);
				int i = 0;
				Array<object> entries = this.soundEntries;
				while (i < entries.length)
				{
					global::model.component.sound.SoundEventEntry entry = ((global::model.component.sound.SoundEventEntry) (entries[i]) );
					 ++ i;
					currentWeight += entry.weight;
					// Strict less-than gives each entry the half-open slice [previous sum, sum).
					// With weights 1 and 3 (total 4), a draw of 0.5 picks the first entry and 2.7
					// picks the second. An entry of weight 0 adds an empty slice and is never
					// picked.
					if (( randomValue < currentWeight ))
					{
						selectedEntry = entry;
						break;
					}
					
				}
				
				// selectedEntry is still null if no slice held randomValue, and this dereference
				// then throws. When validate passes and the draw is below the total, the final
				// running sum equals the total, so the loop always finds an entry.
				this.selectedSoundName = selectedEntry.soundName;
				global::haxe.lang.Null<double> minV;
				minV = default(global::haxe.lang.Null<double>);
				// Each bound resolves on its own. An entry that sets only maxVolume 0.5 over a
				// component minVolume of 1 yields the range 1 to 0.5, and getRandomRange then
				// returns values from 1 down towards 0.5.
				if (selectedEntry.minVolume.hasValue)
				{
					minV = selectedEntry.minVolume;
				}
				else
				{
					minV = new global::haxe.lang.Null<double>(this.minVolume, true);
				}
				
				 global::haxe.lang.Null<double> maxV = default(global::haxe.lang.Null<double>);
				if (selectedEntry.maxVolume.hasValue)
				{
					maxV = selectedEntry.maxVolume;
				}
				else
				{
					maxV = new global::haxe.lang.Null<double>(this.maxVolume, true);
				}
				
				// Volume and pitch are randomised within their resolved ranges, one draw each.
				this.selectedVolume = this.getRandomRange(minV.value, maxV.value);
				 global::haxe.lang.Null<double> minP = default(global::haxe.lang.Null<double>);
				if (selectedEntry.minPitch.hasValue)
				{
					minP = selectedEntry.minPitch;
				}
				else
				{
					minP = new global::haxe.lang.Null<double>(this.minPitch, true);
				}
				
				 global::haxe.lang.Null<double> maxP = default(global::haxe.lang.Null<double>);
				if (selectedEntry.maxPitch.hasValue)
				{
					maxP = selectedEntry.maxPitch;
				}
				else
				{
					maxP = new global::haxe.lang.Null<double>(this.maxPitch, true);
				}
				
				this.selectedPitch = this.getRandomRange(minP.value, maxP.value);
				// Distances are copied rather than drawn: the entry's value when set, the
				// component's otherwise.
				if (selectedEntry.minDistance.hasValue)
				{
					this.selectedMinDistance = selectedEntry.minDistance.value;
				}
				else
				{
					this.selectedMinDistance = this.minDistance;
				}
				
				if (selectedEntry.maxDistance.hasValue)
				{
					this.selectedMaxDistance = selectedEntry.maxDistance.value;
				}
				else
				{
					this.selectedMaxDistance = this.maxDistance;
				}
				
				// Cooldown ignores the chosen entry and always comes from the component range;
				// with the default 0 to 0 it is 0.
				this.selectedCooldown = this.getRandomRange(this.minCooldown, this.maxCooldown);
			}
		}
		
		
		/// <summary>
		/// Appends an entry with an empty name, weight 1 and no overrides, so it inherits every
		/// range from the component. Requires soundEntries to be non-null.
		/// </summary>
		public void addEntry()
		{
			unchecked
			{
				this.soundEntries.push(new global::model.component.sound.SoundEventEntry(global::System.String.Empty, ((double) (1) ), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>)));
			}
		}
		
		
		/// <summary>
		/// Removes by value, not by position: the element at index is looked up and its first
		/// occurrence is removed. That is a different slot only when the same instance also sits
		/// earlier in the list.
		/// </summary>
		public void removeEntry(int index)
		{
			unchecked
			{
				this.soundEntries.@remove(((global::model.component.sound.SoundEventEntry) (this.soundEntries[index]) ));
			}
		}
		
		
		/// <summary>
		/// Returns the stored instance itself, so changes made to it alter this component's
		/// entries.
		/// </summary>
		public global::model.component.sound.SoundEventEntry getEntry(int index)
		{
			unchecked
			{
				return ((global::model.component.sound.SoundEventEntry) (this.soundEntries[index]) );
			}
		}
		
		
		/// <summary>
		/// Writes the component as indented template text headed by "concrete" and the given id,
		/// followed by a line naming this class. Lines holding default values are left out: the
		/// flag and distance pair appear only when is3D is true, the volume or pitch pair only when
		/// either bound differs from 1, and cooldownIsGlobal only when false. The cooldown pair and
		/// the entry list are always written, and the text ends with a blank line.
		/// </summary>
		public string toTemplateData(string id)
		{
			unchecked
			{
				StringBuilder buf = new StringBuilder();
				buf.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("concrete ", id), "\n")));
				buf.Append("  +model.component.sound.SoundEventComponent\n");
				buf.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("    soundType : \"", this.soundType), "\"\n")));
				buf.Append(global::haxe.root.Std.@string(( "    voiceLimit : " + global::haxe.lang.Runtime.toString(this.voiceLimit) + "\n" )));
				if (this.is3D)
				{
					buf.Append("    is3D : true\n");
					buf.Append(global::haxe.root.Std.@string(( "    minDistance : " + global::haxe.lang.Runtime.toString(this.minDistance) + "\n" )));
					buf.Append(global::haxe.root.Std.@string(( "    maxDistance : " + global::haxe.lang.Runtime.toString(this.maxDistance) + "\n" )));
				}
				
				// The comparison is exact, so a minVolume of 0.9999 counts as non-default and both
				// volume lines are written.
				if ((( this.minVolume != ((double) (1) ) ) || ( this.maxVolume != ((double) (1) ) )))
				{
					buf.Append(global::haxe.root.Std.@string(( "    minVolume: " + global::haxe.lang.Runtime.toString(this.minVolume) + "\n" )));
					buf.Append(global::haxe.root.Std.@string(( "    maxVolume: " + global::haxe.lang.Runtime.toString(this.maxVolume) + "\n" )));
				}
				
				if ((( this.minPitch != ((double) (1) ) ) || ( this.maxPitch != ((double) (1) ) )))
				{
					buf.Append(global::haxe.root.Std.@string(( "    minPitch: " + global::haxe.lang.Runtime.toString(this.minPitch) + "\n" )));
					buf.Append(global::haxe.root.Std.@string(( "    maxPitch: " + global::haxe.lang.Runtime.toString(this.maxPitch) + "\n" )));
				}
				
				buf.Append(global::haxe.root.Std.@string(( "    minCooldown : " + global::haxe.lang.Runtime.toString(this.minCooldown) + "\n" )));
				buf.Append(global::haxe.root.Std.@string(( "    maxCooldown : " + global::haxe.lang.Runtime.toString(this.maxCooldown) + "\n" )));
				if (! this.cooldownIsGlobal)
				{
					buf.Append("    cooldownIsGlobal : false\n");
				}
				
				// Every entry line ends with a comma, the last one included, and the list closes
				// on its own line.
				buf.Append("    soundEntries : [\n");
				int i = 0;
				Array<object> entries = this.soundEntries;
				while (i < entries.length)
				{
					global::model.component.sound.SoundEventEntry entry = ((global::model.component.sound.SoundEventEntry) (entries[i]) );
					 ++ i;
					// Entries with no override use the short form SoundEventEntry("name", weight).
					// If any override is set, all six are written in constructor order, and the
					// unset ones pass through toDynamic as null.
					if (((((entry.minVolume.hasValue || entry.maxVolume.hasValue) || entry.minPitch.hasValue) || entry.maxPitch.hasValue) || entry.minDistance.hasValue) || entry.maxDistance.hasValue)
					{
						buf.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("      SoundEventEntry(\"", entry.soundName), "\", "), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(entry.weight), ", ")), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(entry.minVolume.toDynamic())), ", "), global::haxe.lang.Runtime.toString(entry.maxVolume.toDynamic())), ", "), global::haxe.lang.Runtime.toString(entry.minPitch.toDynamic())), ", "), global::haxe.lang.Runtime.toString(entry.maxPitch.toDynamic())), ", ")), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(entry.minDistance.toDynamic())), ", "), global::haxe.lang.Runtime.toString(entry.maxDistance.toDynamic())), "),\n"))));
					}
					else
					{
						buf.Append(global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("      SoundEventEntry(\"", entry.soundName), "\", "), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(entry.weight), "),\n"))));
					}
					
				}
				
				buf.Append("    ]\n");
				buf.Append("\n");
				return buf.ToString();
			}
		}
		
		
		/// <summary>
		/// Reflective write for the number-typed fields, matched by field-name hash; unknown hashes
		/// go to the base class. Returns the value passed in, not the stored one.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1355515174:
					{
						this.selectedCooldown = ((double) (value) );
						return value;
					}
					
					
					case 954373989:
					{
						this.selectedPitch = ((double) (value) );
						return value;
					}
					
					
					case 682443614:
					{
						this.selectedMaxDistance = ((double) (value) );
						return value;
					}
					
					
					case 1838344268:
					{
						this.selectedMinDistance = ((double) (value) );
						return value;
					}
					
					
					case 1655799445:
					{
						this.selectedVolume = ((double) (value) );
						return value;
					}
					
					
					case 1639947769:
					{
						this.maxDistance = ((double) (value) );
						return value;
					}
					
					
					case 648364775:
					{
						this.minDistance = ((double) (value) );
						return value;
					}
					
					
					case 1824394876:
					{
						this.maxPitch = ((double) (value) );
						return value;
					}
					
					
					case 970467534:
					{
						this.minPitch = ((double) (value) );
						return value;
					}
					
					
					case 249445278:
					{
						this.maxVolume = ((double) (value) );
						return value;
					}
					
					
					case 949692684:
					{
						this.minVolume = ((double) (value) );
						return value;
					}
					
					
					case 1869108847:
					{
						this.maxCooldown = ((double) (value) );
						return value;
					}
					
					
					case 877525853:
					{
						this.minCooldown = ((double) (value) );
						return value;
					}
					
					
					case 230130729:
					{
						// Truncates toward zero: for 2.9, the field stores 2 while 2.9 is
						// returned.
						this.voiceLimit = ((int) (((double) (value) )) );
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
		/// Reflective write of any field from a boxed value, converted through the runtime helpers
		/// to the field's type. rng takes a direct cast, so a value of another type throws
		/// InvalidCastException. Returns the original value.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 5693739:
					{
						this.rng = ((global::utils.RNG) (value) );
						return value;
					}
					
					
					case 1355515174:
					{
						this.selectedCooldown = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 954373989:
					{
						this.selectedPitch = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 682443614:
					{
						this.selectedMaxDistance = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1838344268:
					{
						this.selectedMinDistance = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1655799445:
					{
						this.selectedVolume = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1085690079:
					{
						this.selectedSoundName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1639947769:
					{
						this.maxDistance = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 648364775:
					{
						this.minDistance = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1824394876:
					{
						this.maxPitch = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 970467534:
					{
						this.minPitch = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 249445278:
					{
						this.maxVolume = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 949692684:
					{
						this.minVolume = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1170134811:
					{
						this.is3D = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1718876088:
					{
						this.cooldownIsGlobal = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1869108847:
					{
						this.maxCooldown = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 877525853:
					{
						this.minCooldown = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 230130729:
					{
						this.voiceLimit = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1473691433:
					{
						this.soundType = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 228036673:
					{
						// The incoming Array is re-typed to Array<object> through __hx_cast before
						// it is stored.
						this.soundEntries = ((Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
		/// Method hashes return a Closure bound to this, so a method can be fetched as a value and
		/// called later. Field hashes return the field, with numbers and bools boxed. Hashes not
		/// found here go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 568888735:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "toTemplateData", ((int) (568888735) ));
					}
					
					
					case 1348306940:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getEntry", ((int) (1348306940) ));
					}
					
					
					case 1857705358:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "removeEntry", ((int) (1857705358) ));
					}
					
					
					case 1776524945:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "addEntry", ((int) (1776524945) ));
					}
					
					
					case 501815527:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "generateNextSound", ((int) (501815527) ));
					}
					
					
					case 1448287172:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getRandomRange", ((int) (1448287172) ));
					}
					
					
					case 1333442406:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getTotalWeight", ((int) (1333442406) ));
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "validate", ((int) (82038934) ));
					}
					
					
					case 23229837:
					{
						return new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), "getResourceDependencies", ((int) (23229837) ));
					}
					
					
					case 5693739:
					{
						return this.rng;
					}
					
					
					case 1355515174:
					{
						return this.selectedCooldown;
					}
					
					
					case 954373989:
					{
						return this.selectedPitch;
					}
					
					
					case 682443614:
					{
						return this.selectedMaxDistance;
					}
					
					
					case 1838344268:
					{
						return this.selectedMinDistance;
					}
					
					
					case 1655799445:
					{
						return this.selectedVolume;
					}
					
					
					case 1085690079:
					{
						return this.selectedSoundName;
					}
					
					
					case 1639947769:
					{
						return this.maxDistance;
					}
					
					
					case 648364775:
					{
						return this.minDistance;
					}
					
					
					case 1824394876:
					{
						return this.maxPitch;
					}
					
					
					case 970467534:
					{
						return this.minPitch;
					}
					
					
					case 249445278:
					{
						return this.maxVolume;
					}
					
					
					case 949692684:
					{
						return this.minVolume;
					}
					
					
					case 1170134811:
					{
						return this.is3D;
					}
					
					
					case 1718876088:
					{
						return this.cooldownIsGlobal;
					}
					
					
					case 1869108847:
					{
						return this.maxCooldown;
					}
					
					
					case 877525853:
					{
						return this.minCooldown;
					}
					
					
					case 230130729:
					{
						return this.voiceLimit;
					}
					
					
					case 1473691433:
					{
						return this.soundType;
					}
					
					
					case 228036673:
					{
						return this.soundEntries;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed read of the number-typed fields; voiceLimit is widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1355515174:
					{
						return this.selectedCooldown;
					}
					
					
					case 954373989:
					{
						return this.selectedPitch;
					}
					
					
					case 682443614:
					{
						return this.selectedMaxDistance;
					}
					
					
					case 1838344268:
					{
						return this.selectedMinDistance;
					}
					
					
					case 1655799445:
					{
						return this.selectedVolume;
					}
					
					
					case 1639947769:
					{
						return this.maxDistance;
					}
					
					
					case 648364775:
					{
						return this.minDistance;
					}
					
					
					case 1824394876:
					{
						return this.maxPitch;
					}
					
					
					case 970467534:
					{
						return this.minPitch;
					}
					
					
					case 249445278:
					{
						return this.maxVolume;
					}
					
					
					case 949692684:
					{
						return this.minVolume;
					}
					
					
					case 1869108847:
					{
						return this.maxCooldown;
					}
					
					
					case 877525853:
					{
						return this.minCooldown;
					}
					
					
					case 230130729:
					{
						return ((double) (this.voiceLimit) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting each element of dynargs to the parameter's type.
		/// Methods with no result break out of the switch, and the call then returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 568888735:
					{
						return this.toTemplateData(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					}
					
					
					case 1348306940:
					{
						return this.getEntry(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1857705358:
					{
						this.removeEntry(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 1776524945:
					{
						this.addEntry();
						break;
					}
					
					
					case 501815527:
					{
						this.generateNextSound();
						break;
					}
					
					
					case 1448287172:
					{
						return this.getRandomRange(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					}
					
					
					case 1333442406:
					{
						return this.getTotalWeight();
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					case 23229837:
					{
						return this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			// Reached only by the three void methods: removeEntry, addEntry and generateNextSound.
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names, not its method names, ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("rng");
				baseArr.push("selectedCooldown");
				baseArr.push("selectedPitch");
				baseArr.push("selectedMaxDistance");
				baseArr.push("selectedMinDistance");
				baseArr.push("selectedVolume");
				baseArr.push("selectedSoundName");
				baseArr.push("maxDistance");
				baseArr.push("minDistance");
				baseArr.push("maxPitch");
				baseArr.push("minPitch");
				baseArr.push("maxVolume");
				baseArr.push("minVolume");
				baseArr.push("is3D");
				baseArr.push("cooldownIsGlobal");
				baseArr.push("maxCooldown");
				baseArr.push("minCooldown");
				baseArr.push("voiceLimit");
				baseArr.push("soundType");
				baseArr.push("soundEntries");
				base.__hx_getFields(baseArr);
			}
		}
		public static object __meta__;
		/// <summary>
		/// Builds the reflection metadata as one outer key holding a table of per-field entries.
		/// The fields fall into groups by key set: soundEntries through maxCooldown share one key,
		/// cooldownIsGlobal through maxDistance add a second, and the selected* fields and rng
		/// carry a third on its own. Every metadata value is null.
		/// </summary>
		static SoundEventComponent()
		{
			object soundEntriesMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object soundTypeMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object voiceLimitMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object minCooldownMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object maxCooldownMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object cooldownIsGlobalMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object is3DMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object minVolumeMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object maxVolumeMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object minPitchMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object maxPitchMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object minDistanceMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object maxDistanceMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
			object selectedSoundNameMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object selectedVolumeMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object selectedMinDistanceMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object selectedMaxDistanceMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object selectedPitchMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object selectedCooldownMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object rngMeta = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			// The hash array runs in ascending order and the value array is paired with it
			// position by position, so a new field must go into both arrays at the matching place.
			object haxeMetadata = new global::haxe.lang.DynamicObject(new int[]{5693739, 228036673, 230130729, 249445278, 648364775, 682443614, 877525853, 949692684, 954373989, 970467534, 1085690079, 1170134811, 1355515174, 1473691433, 1639947769, 1655799445, 1718876088, 1824394876, 1838344268, 1869108847}, new object[]{rngMeta, soundEntriesMeta, voiceLimitMeta, maxVolumeMeta, minDistanceMeta, selectedMaxDistanceMeta, minCooldownMeta, minVolumeMeta, selectedPitchMeta, minPitchMeta, selectedSoundNameMeta, is3DMeta, selectedCooldownMeta, soundTypeMeta, maxDistanceMeta, selectedVolumeMeta, cooldownIsGlobalMeta, maxPitchMeta, selectedMinDistanceMeta, maxCooldownMeta}, new int[]{}, new double[]{});
			__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{haxeMetadata}, new int[]{}, new double[]{});
		}
		
		#pragma warning restore 109
	}
}

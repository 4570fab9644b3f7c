/*
 * Turns lists of reward or treasure template IDs into one combined RewardsReturn and delivers it
 * to the game state. generate and getDeterministicRewards look up each template and ask its
 * RewardComponent or TreasureComponent for rewards. They merge the results and run perkModify,
 * which writes perk-adjusted XP and item amounts back into the same object. give feeds generate
 * into apply, a callback chain: player XP when above zero, then player flags, then items one at a
 * time, then guild XP and forced unit levels. It ends with exactly one call to the caller's
 * __return. The Function classes at the end hold the state these callbacks share.
 */
using global::System;

namespace model.system {
	/// <summary>
	/// Static m_instance is a shared slot that reset clears. The methods below reach PlayerSystem,
	/// PerkSystem, AdvancementSystem, InventorySystem, GuildSystem and UnitAdvancementSystem
	/// through their own m_instance slots, creating each one on first use whenever it is still
	/// null.
	/// </summary>
	public class TreasureSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Construction path that skips __hx_ctor_model_system_TreasureSystem, so an instance made
		/// this way has a null signaler until one is assigned, for example through __hx_setField.
		/// </summary>
		public TreasureSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Ordinary constructor; all field setup is delegated to the static __hx_ctor method below,
		/// which works on an instance that already exists.
		/// </summary>
		public TreasureSystem() {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			global::model.system.TreasureSystem.__hx_ctor_model_system_TreasureSystem(this);
			}
			
		}
		
		
		/// <summary>
		/// Creates the signaler with this instance as its first argument and an empty
		/// Null&lt;bool&gt; for the second, so every normally constructed TreasureSystem owns its
		/// own signaler.
		/// </summary>
		public static void __hx_ctor_model_system_TreasureSystem(global::model.system.TreasureSystem __temp_me1010) {
			unchecked {
			#line 14 "src/model/system/TreasureSystem.hx"
			__temp_me1010.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me1010) ), default(global::haxe.lang.Null<bool>));
			}
			
		}
		
		
		/// <summary>
		/// Sets the shared m_instance slot back to null; nothing in this class assigns it again, so
		/// any code that reads the slot afterwards must cope with null or store a new instance.
		/// </summary>
		public static void reset() {
			unchecked {
			#line 17 "src/model/system/TreasureSystem.hx"
			global::model.system.TreasureSystem.m_instance = default(global::model.system.TreasureSystem);
			}
			
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject constructor, so the returned object has no
		/// signaler.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			return new global::model.system.TreasureSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			
		}
		
		
		/// <summary>
		/// Ignores arr entirely and runs the ordinary constructor, so the returned instance always
		/// has a fresh signaler.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			return new global::model.system.TreasureSystem();
			}
			
		}
		
		
		public static global::model.system.TreasureSystem m_instance;
		
		/// <summary>
		/// Set once by __hx_ctor for normally built instances; it can also be read or replaced by
		/// name through __hx_getField and __hx_setField.
		/// </summary>
		public global::hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Builds one RewardsReturn from every ID in rewardsOrTreasureIDs and returns it in
		/// Result.Success, or returns Result.Error with the first failure met. Each ID must name a
		/// template with a RewardComponent or a TreasureComponent. The first error from lookup,
		/// generation, merging or perkModify ends the call and discards everything merged so far.
		/// An empty list still yields a result: an empty RewardsReturn that has gone through
		/// perkModify.
		/// </summary>
		public virtual global::model.Result generate(global::haxe.root.Array<object> rewardsOrTreasureIDs, global::haxe.lang.Null<double> mult, global::utils.RNG rng) {
			unchecked {
			#line 22 "src/model/system/TreasureSystem.hx"
			// A missing mult means 1.0; a supplied value such as 2.5 is passed unchanged to every
			// component's generate call.
			double _mult = ( (! (mult.hasValue)) ? (((double) (1.0) )) : ((mult).@value) );
			
			#line 24 "src/model/system/TreasureSystem.hx"
			// Accumulator that each template's rewards are merged into, in list order; the true
			// argument goes straight to RewardsReturn's constructor.
			global::model.system.RewardsReturn combined = new global::model.system.RewardsReturn(true);
			
			#line 26 "src/model/system/TreasureSystem.hx"
			// One RNG object is handed to every template in turn, so each template draws after the
			// previous one rather than from its own generator.
			if (( rng == default(global::utils.RNG) )) {
				unchecked {
				#line 27 "src/model/system/TreasureSystem.hx"
				// Without a caller-supplied RNG, a new one is seeded from
				// Std.random(Int32.MaxValue), an int from 0 up to Int32.MaxValue minus 1.
				rng = new global::utils.RNG(global::haxe.root.Std.random(global::System.Int32.MaxValue));
				}
				
			}
			
			#line 30 "src/model/system/TreasureSystem.hx"
			{
				#line 30 "src/model/system/TreasureSystem.hx"
				int _g = 0;
				
				#line 30 "src/model/system/TreasureSystem.hx"
				global::haxe.root.Array<object> _g1 = rewardsOrTreasureIDs;
				
				#line 30 "src/model/system/TreasureSystem.hx"
				while (( _g < ((int) (_g1.length) ) )) {
					unchecked {
					#line 30 "src/model/system/TreasureSystem.hx"
					// Each entry passes through Runtime.toString before lookup, so a non-string
					// entry is looked up by its string form.
					string templateID = global::haxe.lang.Runtime.toString(_g1[_g]);
					
					#line 30 "src/model/system/TreasureSystem.hx"
					_g = ( _g + 1 );
					
					#line 33 "src/model/system/TreasureSystem.hx"
					global::model.entity.ModelEntity template = default(global::model.entity.ModelEntity);
					
					#line 37 "src/model/system/TreasureSystem.hx"
					// getSingleton answers with a Result. Index 0 carries an error message, which
					// is returned at once; index 1 carries the template entity.
					object obj = global::model.entity.ModelEntity.getSingleton(((string) (templateID) ), default(global::haxe.lang.Null<bool>));
					
					#line 38 "src/model/system/TreasureSystem.hx"
					{
						#line 38 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj) )) ).index) {
							case 0:
							{
								#line 38 "src/model/system/TreasureSystem.hx"
								string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj) ).@params[0]);
								
								#line 38 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg) ));
							}
							
							
							case 1:
							{
								#line 38 "src/model/system/TreasureSystem.hx"
								global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (((global::model.Result) (obj) ).@params[0]) );
								
								#line 38 "src/model/system/TreasureSystem.hx"
								template = result;
							}
							break;
						}
						
					}
					
					#line 40 "src/model/system/TreasureSystem.hx"
					// Rejects a template that has neither component. For an ID x, the error text
					// reads: Template x is not a reward or a treasure template.
					if (( ( ! (template.hasComponent(typeof(global::model.component.reward.RewardComponent))) ) && ( ! (template.hasComponent(typeof(global::model.component.treasure.TreasureComponent))) ) )) {
						unchecked {
						#line 40 "src/model/system/TreasureSystem.hx"
						return global::model.Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Template ", ((object) (templateID) )), " is not a reward or a treasure template.")) ));
						}
						
					}
					
					#line 43 "src/model/system/TreasureSystem.hx"
					global::model.system.RewardsReturn r = default(global::model.system.RewardsReturn);
					
					#line 45 "src/model/system/TreasureSystem.hx"
					// When a template has both components, only the RewardComponent is used and
					// the TreasureComponent is ignored.
					if (template.hasComponent(typeof(global::model.component.reward.RewardComponent))) {
						unchecked {
						#line 46 "src/model/system/TreasureSystem.hx"
						global::model.component.reward.RewardComponent component = template.getComponent< global::model.component.reward.RewardComponent >(typeof(global::model.component.reward.RewardComponent));
						
						#line 48 "src/model/system/TreasureSystem.hx"
						// Both component kinds receive the same _mult and the shared rng, and both
						// answer with a Result holding a RewardsReturn.
						object obj1 = component.generate(((double) (_mult) ), rng);
						
						#line 49 "src/model/system/TreasureSystem.hx"
						{
							#line 49 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
								case 0:
								{
									#line 49 "src/model/system/TreasureSystem.hx"
									string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
									
									#line 49 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg1) ));
								}
								
								
								case 1:
								{
									#line 49 "src/model/system/TreasureSystem.hx"
									global::model.system.RewardsReturn result1 = ((global::model.system.RewardsReturn) (((global::model.Result) (obj1) ).@params[0]) );
									
									#line 49 "src/model/system/TreasureSystem.hx"
									r = result1;
								}
								break;
							}
							
						}
						}
						
					}
					else {
						unchecked {
						#line 51 "src/model/system/TreasureSystem.hx"
						global::model.component.treasure.TreasureComponent component1 = template.getComponent< global::model.component.treasure.TreasureComponent >(typeof(global::model.component.treasure.TreasureComponent));
						
						#line 53 "src/model/system/TreasureSystem.hx"
						object obj2 = component1.generate(((double) (_mult) ), rng);
						
						#line 54 "src/model/system/TreasureSystem.hx"
						{
							#line 54 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj2) )) ).index) {
								case 0:
								{
									#line 54 "src/model/system/TreasureSystem.hx"
									string msg2 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj2) ).@params[0]);
									
									#line 54 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg2) ));
								}
								
								
								case 1:
								{
									#line 54 "src/model/system/TreasureSystem.hx"
									global::model.system.RewardsReturn result2 = ((global::model.system.RewardsReturn) (((global::model.Result) (obj2) ).@params[0]) );
									
									#line 54 "src/model/system/TreasureSystem.hx"
									r = result2;
								}
								break;
							}
							
						}
						}
						
					}
					
					#line 57 "src/model/system/TreasureSystem.hx"
					// combineWith merges r into combined and answers with a Result whose success
					// value is only a Nothing marker; its error case still aborts the whole
					// generate call.
					object obj3 = combined.combineWith(r, default(global::haxe.lang.Null<bool>));
					
					#line 58 "src/model/system/TreasureSystem.hx"
					{
						#line 58 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj3) )) ).index) {
							case 0:
							{
								#line 58 "src/model/system/TreasureSystem.hx"
								string msg3 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj3) ).@params[0]);
								
								#line 58 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg3) ));
							}
							
							
							case 1:
							{
								#line 58 "src/model/system/TreasureSystem.hx"
								global::model.Nothing result3 = ((global::model.Nothing) (((global::model.Result) (obj3) ).@params[0]) );
								
								#line 58 "src/model/system/TreasureSystem.hx"
								global::model.Nothing _ = result3;
							}
							break;
						}
						
					}
					}
					
				}
				
			}
			
			#line 66 "src/model/system/TreasureSystem.hx"
			// Perk adjustments run once on the merged total rather than once per template;
			// perkModify changes combined in place and hands the same object back.
			object modifyObj = this.perkModify(combined);
			
			#line 67 "src/model/system/TreasureSystem.hx"
			{
				#line 67 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (((global::model.Result) (modifyObj) )) ).index) {
					case 0:
					{
						#line 67 "src/model/system/TreasureSystem.hx"
						string msg4 = global::haxe.lang.Runtime.toString(((global::model.Result) (modifyObj) ).@params[0]);
						
						#line 67 "src/model/system/TreasureSystem.hx"
						return global::model.Result.Error(((string) (msg4) ));
					}
					
					
					case 1:
					{
						#line 67 "src/model/system/TreasureSystem.hx"
						global::model.system.RewardsReturn modified = ((global::model.system.RewardsReturn) (((global::model.Result) (modifyObj) ).@params[0]) );
						
						#line 67 "src/model/system/TreasureSystem.hx"
						combined = modified;
					}
					break;
				}
				
			}
			
			#line 69 "src/model/system/TreasureSystem.hx"
			// Reached only when every template and the perk pass succeeded.
			return global::model.Result.Success(combined);
			}
			
		}
		
		
		/// <summary>
		/// Generates rewards and then applies them, reporting through __return instead of a return
		/// value. __return receives a Result in its object argument: Error when generate fails,
		/// otherwise whatever apply reports. Nothing is applied unless generation succeeds for
		/// every ID.
		/// </summary>
		public virtual void give(global::haxe.root.Array<object> rewardsOrTreasureIDs, global::haxe.lang.Null<double> mult, global::utils.RNG rng, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
			unchecked {
			#line 73 "src/model/system/TreasureSystem.hx"
			// mult defaults to 1.0 here and is handed to generate as an explicit value, so
			// generate's own default is never used on this path.
			double _mult = ( (! (mult.hasValue)) ? (((double) (1.0) )) : ((mult).@value) );
			
			#line 74 "src/model/system/TreasureSystem.hx"
			global::model.system.RewardsReturn result = default(global::model.system.RewardsReturn);
			
			#line 75 "src/model/system/TreasureSystem.hx"
			object obj = this.generate(rewardsOrTreasureIDs, new global::haxe.lang.Null<double>(_mult, true), rng);
			
			#line 76 "src/model/system/TreasureSystem.hx"
			{
				#line 76 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (((global::model.Result) (obj) )) ).index) {
					case 0:
					{
						#line 76 "src/model/system/TreasureSystem.hx"
						string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj) ).@params[0]);
						
						#line 76 "src/model/system/TreasureSystem.hx"
						// The 0.0 fills the numeric slot of the two-slot call; the callbacks here
						// read the Result from the object slot whenever that slot is not
						// Runtime.undefined.
						__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg) ))) )) ));
					}
					break;
					
					
					case 1:
					{
						#line 76 "src/model/system/TreasureSystem.hx"
						global::model.system.RewardsReturn generated = ((global::model.system.RewardsReturn) (((global::model.Result) (obj) ).@params[0]) );
						
						#line 76 "src/model/system/TreasureSystem.hx"
						result = generated;
						
						#line 76 "src/model/system/TreasureSystem.hx"
						// From here apply owns __return and is responsible for calling it; give
						// does nothing further.
						this.apply(result, owner, __return);
					}
					break;
				}
				
			}
			}
			
		}
		
		
		/// <summary>
		/// Writes perk-adjusted values into result and returns that same object in Result.Success.
		/// XP is stored in earnedXPModded, and each item entry is updated through setAmountModded;
		/// the raw earnedXP and entry.amount are only read. Because changes are made in place, an
		/// error partway through the item loop leaves earlier entries already modified.
		/// </summary>
		public virtual global::model.Result perkModify(global::model.system.RewardsReturn result) {
			unchecked {
			#line 79 "src/model/system/TreasureSystem.hx"
			// The bypass applies only to a non-empty result. An empty result with bypassPerk set
			// still has its XP passed through modifyExperienceEarned.
			if (( ! (result.isEmpty) )) {
				unchecked {
				#line 79 "src/model/system/TreasureSystem.hx"
				if (result.bypassPerk) {
					unchecked {
					#line 80 "src/model/system/TreasureSystem.hx"
					return global::model.Result.Success(result);
					}
					
				}
				}
				
			}
			
			#line 83 "src/model/system/TreasureSystem.hx"
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			
			#line 85 "src/model/system/TreasureSystem.hx"
			object playerSystem = default(object);
			
			#line 86 "src/model/system/TreasureSystem.hx"
			// Ensures PlayerSystem.m_instance exists, creating it on first use.
			if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
				unchecked {
				#line 86 "src/model/system/TreasureSystem.hx"
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
			}
			
			#line 86 "src/model/system/TreasureSystem.hx"
			playerSystem = global::model.system.PlayerSystem.m_instance;
			
			#line 87 "src/model/system/TreasureSystem.hx"
			// The player comes from the ISessionService registered with ServiceLocator; a failed
			// getPlayer is returned as this method's error before any value in result changes.
			object obj1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))  ).getPlayer();
			
			#line 88 "src/model/system/TreasureSystem.hx"
			{
				#line 88 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
					case 0:
					{
						#line 88 "src/model/system/TreasureSystem.hx"
						string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
						
						#line 88 "src/model/system/TreasureSystem.hx"
						return global::model.Result.Error(((string) (msg) ));
					}
					
					
					case 1:
					{
						#line 88 "src/model/system/TreasureSystem.hx"
						global::model.entity.ModelEntity result1 = ((global::model.entity.ModelEntity) (((global::model.Result) (obj1) ).@params[0]) );
						
						#line 88 "src/model/system/TreasureSystem.hx"
						player = result1;
					}
					break;
				}
				
			}
			
			#line 90 "src/model/system/TreasureSystem.hx"
			object perkSystem = default(object);
			
			#line 91 "src/model/system/TreasureSystem.hx"
			if (( global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem) )) {
				unchecked {
				#line 91 "src/model/system/TreasureSystem.hx"
				global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
				}
				
			}
			
			#line 91 "src/model/system/TreasureSystem.hx"
			perkSystem = global::model.system.PerkSystem.m_instance;
			
			#line 92 "src/model/system/TreasureSystem.hx"
			// earnedXP is cast to int for the perk lookup; the adjusted figure is stored in a
			// separate field, so the unmodified value stays available.
			object obj3 = ((global::model.system.PerkSystem) (perkSystem) ).modifyExperienceEarned(((int) (result.earnedXP) ), player);
			
			#line 93 "src/model/system/TreasureSystem.hx"
			{
				#line 93 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (((global::model.Result) (obj3) )) ).index) {
					case 0:
					{
						#line 93 "src/model/system/TreasureSystem.hx"
						string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj3) ).@params[0]);
						
						#line 93 "src/model/system/TreasureSystem.hx"
						return global::model.Result.Error(((string) (msg1) ));
					}
					
					
					case 1:
					{
						#line 93 "src/model/system/TreasureSystem.hx"
						// The perk result is converted with Runtime.toInt before being stored.
						int modXP = ((int) (global::haxe.lang.Runtime.toInt(((global::model.Result) (obj3) ).@params[0])) );
						
						#line 95 "src/model/system/TreasureSystem.hx"
						result.earnedXPModded = modXP;
					}
					break;
				}
				
			}
			
			#line 99 "src/model/system/TreasureSystem.hx"
			{
				#line 99 "src/model/system/TreasureSystem.hx"
				int _g = 0;
				
				#line 99 "src/model/system/TreasureSystem.hx"
				// Walks result.items by index. Each entry's amount and item, together with the
				// player, go to modifyCurrencyAmountEarned.
				global::haxe.root.Array<object> _g1 = result.items;
				
				#line 99 "src/model/system/TreasureSystem.hx"
				while (( _g < ((int) (_g1.length) ) )) {
					unchecked {
					#line 99 "src/model/system/TreasureSystem.hx"
					global::model.system.RewardsReturnItemEntry entry = ((global::model.system.RewardsReturnItemEntry) (_g1[_g]) );
					
					#line 99 "src/model/system/TreasureSystem.hx"
					_g = ( _g + 1 );
					
					#line 101 "src/model/system/TreasureSystem.hx"
					int modifiedAmount = default(int);
					
					#line 103 "src/model/system/TreasureSystem.hx"
					object perkSystem1 = default(object);
					
					#line 104 "src/model/system/TreasureSystem.hx"
					// The lazy check is repeated for every item, so a null PerkSystem.m_instance
					// is replaced before each call.
					if (( global::model.system.PerkSystem.m_instance == default(global::model.system.PerkSystem) )) {
						unchecked {
						#line 104 "src/model/system/TreasureSystem.hx"
						global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
						}
						
					}
					
					#line 104 "src/model/system/TreasureSystem.hx"
					perkSystem1 = global::model.system.PerkSystem.m_instance;
					
					#line 105 "src/model/system/TreasureSystem.hx"
					object obj5 = ((global::model.system.PerkSystem) (perkSystem1) ).modifyCurrencyAmountEarned(((int) (entry.amount) ), entry.item, player);
					
					#line 106 "src/model/system/TreasureSystem.hx"
					{
						#line 106 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj5) )) ).index) {
							case 0:
							{
								#line 106 "src/model/system/TreasureSystem.hx"
								string msg2 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj5) ).@params[0]);
								
								#line 106 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg2) ));
							}
							
							
							case 1:
							{
								#line 106 "src/model/system/TreasureSystem.hx"
								int result1 = ((int) (global::haxe.lang.Runtime.toInt(((global::model.Result) (obj5) ).@params[0])) );
								
								#line 106 "src/model/system/TreasureSystem.hx"
								modifiedAmount = result1;
							}
							break;
						}
						
					}
					
					#line 108 "src/model/system/TreasureSystem.hx"
					// Only the modded amount changes; the item step in apply later adds
					// amountModded, not amount, to the inventory.
					entry.setAmountModded(modifiedAmount);
					}
					
				}
				
			}
			
			#line 111 "src/model/system/TreasureSystem.hx"
			// The returned object is the same instance the caller passed in.
			return global::model.Result.Success(result);
			}
			
		}
		
		
		/// <summary>
		/// Delivers result to the game in a fixed order and reports once through __return. With
		/// earnedXPModded above zero, XP is added first and the rest waits for AdvancementSystem's
		/// callback; otherwise the rest starts at once. The rest is: set every player flag to true,
		/// add the items one by one, apply guild XP and forced unit levels, then send
		/// Success(result). Any error stops the chain and reaches __return as Error, while steps
		/// already done stay done.
		/// </summary>
		public virtual void apply(global::model.system.RewardsReturn result, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
			unchecked {
			#line 114 "src/model/system/TreasureSystem.hx"
			// owner is boxed in a one-slot array so every callback shares the same slot. When it
			// is null, the owner resolved for the first item is written into it, and later items
			// then use that same owner.
			global::model.system.InventoryOwner[] owner1 = new global::model.system.InventoryOwner[]{owner};
			
			#line 116 "src/model/system/TreasureSystem.hx"
			// Zero or negative modded XP skips AdvancementSystem entirely; for example,
			// earnedXPModded 0 goes straight to the flag step.
			if (( result.earnedXPModded > 0 )) {
				unchecked {
				#line 117 "src/model/system/TreasureSystem.hx"
				// This callback repeats the flag and item steps of the else branch below after XP
				// is added, so a change to either path has to be made in both places.
				global::haxe.lang.Function onXPComplete = new global::model.system.TreasureSystem_apply_226__Fun(result, owner1, __return);
				
				#line 128 "src/model/system/TreasureSystem.hx"
				if (( global::model.system.AdvancementSystem.m_instance == default(global::model.system.AdvancementSystem) )) {
					unchecked {
					#line 128 "src/model/system/TreasureSystem.hx"
					global::model.system.AdvancementSystem.m_instance = new global::model.system.AdvancementSystem();
					}
					
				}
				
				#line 128 "src/model/system/TreasureSystem.hx"
				// Everything after XP runs only inside onXPComplete; nothing after this call in
				// apply continues the chain.
				global::model.system.AdvancementSystem.m_instance.addXP(((int) (result.earnedXPModded) ), onXPComplete);
				}
				
			}
			else {
				unchecked {
				#line 131 "src/model/system/TreasureSystem.hx"
				{
					#line 131 "src/model/system/TreasureSystem.hx"
					int _g = 0;
					
					#line 131 "src/model/system/TreasureSystem.hx"
					// Flags are set to true in list order. The first failing setFlag sends Error
					// to __return and returns, so later flags and all items are skipped.
					global::haxe.root.Array<object> _g1 = result.playerFlags;
					
					#line 131 "src/model/system/TreasureSystem.hx"
					while (( _g < ((int) (_g1.length) ) )) {
						unchecked {
						#line 131 "src/model/system/TreasureSystem.hx"
						string flag = global::haxe.lang.Runtime.toString(_g1[_g]);
						
						#line 131 "src/model/system/TreasureSystem.hx"
						_g = ( _g + 1 );
						
						#line 131 "src/model/system/TreasureSystem.hx"
						object playerSystem = default(object);
						
						#line 132 "src/model/system/TreasureSystem.hx"
						if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
							unchecked {
							#line 132 "src/model/system/TreasureSystem.hx"
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
						}
						
						#line 132 "src/model/system/TreasureSystem.hx"
						playerSystem = global::model.system.PlayerSystem.m_instance;
						
						#line 133 "src/model/system/TreasureSystem.hx"
						// setFlag answers synchronously with a Result whose success value is only
						// a Nothing marker.
						object obj1 = global::model.system.PlayerSystem.m_instance.setFlag(((string) (flag) ), ((bool) (true) ));
						
						#line 134 "src/model/system/TreasureSystem.hx"
						{
							#line 134 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
								case 0:
								{
									#line 134 "src/model/system/TreasureSystem.hx"
									string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
									
									#line 134 "src/model/system/TreasureSystem.hx"
									__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg) ))) )) ));
									
									#line 134 "src/model/system/TreasureSystem.hx"
									return;
								}
								
								
								case 1:
								{
									#line 134 "src/model/system/TreasureSystem.hx"
									global::model.Nothing result1 = ((global::model.Nothing) (((global::model.Result) (obj1) ).@params[0]) );
									
									#line 134 "src/model/system/TreasureSystem.hx"
									global::model.Nothing _ = result1;
								}
								break;
							}
							
						}
						}
						
					}
					
				}
				
				#line 181 "src/model/system/TreasureSystem.hx"
				object iterator = default(object);
				
				#line 181 "src/model/system/TreasureSystem.hx"
				// Items are walked with an iterator obtained by calling iterator on the list by
				// name; a null items list gives a null iterator.
				object items = result.items;
				
				#line 181 "src/model/system/TreasureSystem.hx"
				if (( items != default(object) )) {
					unchecked {
					#line 181 "src/model/system/TreasureSystem.hx"
					iterator = global::haxe.lang.Runtime.callField(items, "iterator", 328878574, default(global::haxe.root.Array));
					}
					
				}
				else {
					unchecked {
					#line 181 "src/model/system/TreasureSystem.hx"
					iterator = null;
					}
					
				}
				
				#line 143 "src/model/system/TreasureSystem.hx"
				// Runs after the last item has been added, because it is handed to the loop step
				// as its break callback.
				global::haxe.lang.Function onGuildXPComplete = new global::model.system.TreasureSystem_apply_377__Fun_0(result, __return);
				
				#line 181 "src/model/system/TreasureSystem.hx"
				// One-slot array that lets the step function hold a reference to itself, so each
				// addItem callback can re-invoke it as the continue step.
				global::haxe.lang.Function[] addItemToInventory = new global::haxe.lang.Function[1];
				
				#line 181 "src/model/system/TreasureSystem.hx"
				addItemToInventory[0] = new global::model.system.TreasureSystem_apply_382__Fun_0(owner1, __return, iterator, addItemToInventory, onGuildXPComplete);
				
				#line 234 "src/model/system/TreasureSystem.hx"
				// Starts the item loop. Each later step is triggered by the previous addItem's
				// callback, so when those callbacks run synchronously, the call stack grows by a
				// few frames per item.
				addItemToInventory[0].__hx_invoke0_o();
				}
				
			}
			}
			
		}
		
		
		/// <summary>
		/// Returns Success(true) only when every listed template's component reports itself
		/// deterministic. Checking stops at the first false, so later IDs are never looked up and
		/// their lookup errors go unreported. An empty list gives Success(true). RewardComponent
		/// answers with a plain bool; TreasureComponent answers with a Result whose error is passed
		/// straight through.
		/// </summary>
		public virtual global::model.Result isDeterministic(global::haxe.root.Array<object> rewardsOrTreasureIDs) {
			unchecked {
			#line 239 "src/model/system/TreasureSystem.hx"
			// Starts true, so the loop only has to look for a counterexample.
			bool _isDeterministic = true;
			
			#line 241 "src/model/system/TreasureSystem.hx"
			{
				#line 241 "src/model/system/TreasureSystem.hx"
				int _g = 0;
				
				#line 241 "src/model/system/TreasureSystem.hx"
				global::haxe.root.Array<object> _g1 = rewardsOrTreasureIDs;
				
				#line 241 "src/model/system/TreasureSystem.hx"
				while (( _g < ((int) (_g1.length) ) )) {
					unchecked {
					#line 241 "src/model/system/TreasureSystem.hx"
					string templateID = global::haxe.lang.Runtime.toString(_g1[_g]);
					
					#line 241 "src/model/system/TreasureSystem.hx"
					_g = ( _g + 1 );
					
					#line 244 "src/model/system/TreasureSystem.hx"
					global::model.entity.ModelEntity template = default(global::model.entity.ModelEntity);
					
					#line 245 "src/model/system/TreasureSystem.hx"
					object obj = global::model.entity.ModelEntity.getSingleton(((string) (templateID) ), default(global::haxe.lang.Null<bool>));
					
					#line 246 "src/model/system/TreasureSystem.hx"
					{
						#line 246 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj) )) ).index) {
							case 0:
							{
								#line 246 "src/model/system/TreasureSystem.hx"
								string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj) ).@params[0]);
								
								#line 246 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg) ));
							}
							
							
							case 1:
							{
								#line 246 "src/model/system/TreasureSystem.hx"
								global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (((global::model.Result) (obj) ).@params[0]) );
								
								#line 246 "src/model/system/TreasureSystem.hx"
								template = result;
							}
							break;
						}
						
					}
					
					#line 250 "src/model/system/TreasureSystem.hx"
					// RewardComponent takes priority over TreasureComponent, matching the choice
					// made in generate.
					if (template.hasComponent(typeof(global::model.component.reward.RewardComponent))) {
						unchecked {
						#line 251 "src/model/system/TreasureSystem.hx"
						global::model.component.reward.RewardComponent component = template.getComponent< global::model.component.reward.RewardComponent >(typeof(global::model.component.reward.RewardComponent));
						
						#line 253 "src/model/system/TreasureSystem.hx"
						_isDeterministic = component.isDeterministic();
						}
						
					}
					else {
						unchecked {
						#line 256 "src/model/system/TreasureSystem.hx"
						global::model.component.treasure.TreasureComponent component1 = template.getComponent< global::model.component.treasure.TreasureComponent >(typeof(global::model.component.treasure.TreasureComponent));
						
						#line 258 "src/model/system/TreasureSystem.hx"
						// A TreasureComponent answer comes as a Result; its bool is read with
						// Runtime.toBool.
						object obj1 = component1.isDeterministic();
						
						#line 259 "src/model/system/TreasureSystem.hx"
						{
							#line 259 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
								case 0:
								{
									#line 259 "src/model/system/TreasureSystem.hx"
									string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
									
									#line 259 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg1) ));
								}
								
								
								case 1:
								{
									#line 259 "src/model/system/TreasureSystem.hx"
									bool result1 = global::haxe.lang.Runtime.toBool(((global::model.Result) (obj1) ).@params[0]);
									
									#line 259 "src/model/system/TreasureSystem.hx"
									_isDeterministic = result1;
								}
								break;
							}
							
						}
						}
						
					}
					
					#line 262 "src/model/system/TreasureSystem.hx"
					// Example: for the list A, B, C where B reports false, C is never loaded and
					// the call returns Success(false).
					if (( ! (_isDeterministic) )) {
						#line 262 "src/model/system/TreasureSystem.hx"
						break;
					}
					}
					
				}
				
			}
			
			#line 266 "src/model/system/TreasureSystem.hx"
			// The bool is boxed as object to fit the Result's single value slot.
			return global::model.Result.Success(((object) (_isDeterministic) ));
			}
			
		}
		
		
		/// <summary>
		/// Follows the same flow as generate, but asks each component's getDeterministicRewards
		/// with the multiplier instead of drawing with an RNG. Results are merged in list order and
		/// run through perkModify the same way. The first error from lookup, component, merge or
		/// perk pass is returned and the partial total is dropped.
		/// </summary>
		public virtual global::model.Result getDeterministicRewards(global::haxe.root.Array<object> rewardsOrTreasureIDs, global::haxe.lang.Null<double> mult) {
			unchecked {
			#line 270 "src/model/system/TreasureSystem.hx"
			// A missing mult means 1.0, the same default generate uses.
			double _mult = ( (! (mult.hasValue)) ? (((double) (1.0) )) : ((mult).@value) );
			
			#line 272 "src/model/system/TreasureSystem.hx"
			// Fresh accumulator for each call, so repeated calls never share merged totals.
			global::model.system.RewardsReturn combined = new global::model.system.RewardsReturn(true);
			
			#line 274 "src/model/system/TreasureSystem.hx"
			{
				#line 274 "src/model/system/TreasureSystem.hx"
				int _g = 0;
				
				#line 274 "src/model/system/TreasureSystem.hx"
				global::haxe.root.Array<object> _g1 = rewardsOrTreasureIDs;
				
				#line 274 "src/model/system/TreasureSystem.hx"
				while (( _g < ((int) (_g1.length) ) )) {
					unchecked {
					#line 274 "src/model/system/TreasureSystem.hx"
					string templateID = global::haxe.lang.Runtime.toString(_g1[_g]);
					
					#line 274 "src/model/system/TreasureSystem.hx"
					_g = ( _g + 1 );
					
					#line 277 "src/model/system/TreasureSystem.hx"
					global::model.entity.ModelEntity template = default(global::model.entity.ModelEntity);
					
					#line 281 "src/model/system/TreasureSystem.hx"
					object obj = global::model.entity.ModelEntity.getSingleton(((string) (templateID) ), default(global::haxe.lang.Null<bool>));
					
					#line 282 "src/model/system/TreasureSystem.hx"
					{
						#line 282 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj) )) ).index) {
							case 0:
							{
								#line 282 "src/model/system/TreasureSystem.hx"
								string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj) ).@params[0]);
								
								#line 282 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg) ));
							}
							
							
							case 1:
							{
								#line 282 "src/model/system/TreasureSystem.hx"
								global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (((global::model.Result) (obj) ).@params[0]) );
								
								#line 282 "src/model/system/TreasureSystem.hx"
								template = result;
							}
							break;
						}
						
					}
					
					#line 284 "src/model/system/TreasureSystem.hx"
					global::model.system.RewardsReturn r = default(global::model.system.RewardsReturn);
					
					#line 285 "src/model/system/TreasureSystem.hx"
					if (template.hasComponent(typeof(global::model.component.reward.RewardComponent))) {
						unchecked {
						#line 287 "src/model/system/TreasureSystem.hx"
						global::model.component.reward.RewardComponent component = template.getComponent< global::model.component.reward.RewardComponent >(typeof(global::model.component.reward.RewardComponent));
						
						#line 288 "src/model/system/TreasureSystem.hx"
						// The multiplier is wrapped as a present Null<double>, so the component
						// always receives an explicit value, 1.0 when mult was missing.
						object obj1 = component.getDeterministicRewards(new global::haxe.lang.Null<double>(_mult, true));
						
						#line 289 "src/model/system/TreasureSystem.hx"
						{
							#line 289 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
								case 0:
								{
									#line 289 "src/model/system/TreasureSystem.hx"
									string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
									
									#line 289 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg1) ));
								}
								
								
								case 1:
								{
									#line 289 "src/model/system/TreasureSystem.hx"
									global::model.system.RewardsReturn result1 = ((global::model.system.RewardsReturn) (((global::model.Result) (obj1) ).@params[0]) );
									
									#line 289 "src/model/system/TreasureSystem.hx"
									r = result1;
								}
								break;
							}
							
						}
						}
						
					}
					else {
						unchecked {
						#line 292 "src/model/system/TreasureSystem.hx"
						global::model.component.treasure.TreasureComponent component1 = template.getComponent< global::model.component.treasure.TreasureComponent >(typeof(global::model.component.treasure.TreasureComponent));
						
						#line 294 "src/model/system/TreasureSystem.hx"
						object obj2 = component1.getDeterministicRewards(new global::haxe.lang.Null<double>(_mult, true));
						
						#line 295 "src/model/system/TreasureSystem.hx"
						{
							#line 295 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj2) )) ).index) {
								case 0:
								{
									#line 295 "src/model/system/TreasureSystem.hx"
									string msg2 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj2) ).@params[0]);
									
									#line 295 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg2) ));
								}
								
								
								case 1:
								{
									#line 295 "src/model/system/TreasureSystem.hx"
									global::model.system.RewardsReturn result2 = ((global::model.system.RewardsReturn) (((global::model.Result) (obj2) ).@params[0]) );
									
									#line 295 "src/model/system/TreasureSystem.hx"
									r = result2;
								}
								break;
							}
							
						}
						}
						
					}
					
					#line 297 "src/model/system/TreasureSystem.hx"
					// Merging follows the same rules as generate: a Nothing marker on success, and
					// an abort on error.
					object obj3 = combined.combineWith(r, default(global::haxe.lang.Null<bool>));
					
					#line 298 "src/model/system/TreasureSystem.hx"
					{
						#line 298 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj3) )) ).index) {
							case 0:
							{
								#line 298 "src/model/system/TreasureSystem.hx"
								string msg3 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj3) ).@params[0]);
								
								#line 298 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg3) ));
							}
							
							
							case 1:
							{
								#line 298 "src/model/system/TreasureSystem.hx"
								global::model.Nothing result3 = ((global::model.Nothing) (((global::model.Result) (obj3) ).@params[0]) );
								
								#line 298 "src/model/system/TreasureSystem.hx"
								global::model.Nothing _ = result3;
							}
							break;
						}
						
					}
					}
					
				}
				
			}
			
			#line 306 "src/model/system/TreasureSystem.hx"
			// Same perk pass as generate, so values from both methods are perk-adjusted the same
			// way.
			object modifyObj = this.perkModify(combined);
			
			#line 307 "src/model/system/TreasureSystem.hx"
			{
				#line 307 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (((global::model.Result) (modifyObj) )) ).index) {
					case 0:
					{
						#line 307 "src/model/system/TreasureSystem.hx"
						string msg4 = global::haxe.lang.Runtime.toString(((global::model.Result) (modifyObj) ).@params[0]);
						
						#line 307 "src/model/system/TreasureSystem.hx"
						return global::model.Result.Error(((string) (msg4) ));
					}
					
					
					case 1:
					{
						#line 307 "src/model/system/TreasureSystem.hx"
						global::model.system.RewardsReturn modified = ((global::model.system.RewardsReturn) (((global::model.Result) (modifyObj) ).@params[0]) );
						
						#line 307 "src/model/system/TreasureSystem.hx"
						combined = modified;
					}
					break;
				}
				
			}
			
			#line 309 "src/model/system/TreasureSystem.hx"
			return global::model.Result.Success(combined);
			}
			
		}
		
		
		/// <summary>
		/// Collects display entries for each reward ID into one flat array, in list order. A
		/// template with both components contributes both: TreasureComponent entries first, then
		/// RewardComponent entries. A template with neither adds nothing and raises no error here.
		/// Any lookup or getDisplayData error returns Error and drops what was gathered.
		/// </summary>
		public virtual global::model.Result getRewardDisplayData(global::haxe.root.Array<object> rewards) {
			unchecked {
			#line 312 "src/model/system/TreasureSystem.hx"
			// Starts empty, so an empty rewards list returns Success with an empty array.
			global::haxe.root.Array<object> displayData = new global::haxe.root.Array<object>(new object[]{});
			
			#line 314 "src/model/system/TreasureSystem.hx"
			{
				#line 314 "src/model/system/TreasureSystem.hx"
				int _g = 0;
				
				#line 314 "src/model/system/TreasureSystem.hx"
				while (( _g < ((int) (rewards.length) ) )) {
					unchecked {
					#line 314 "src/model/system/TreasureSystem.hx"
					string reward = global::haxe.lang.Runtime.toString(rewards[_g]);
					
					#line 314 "src/model/system/TreasureSystem.hx"
					_g = ( _g + 1 );
					
					#line 317 "src/model/system/TreasureSystem.hx"
					global::model.entity.ModelEntity template = default(global::model.entity.ModelEntity);
					
					#line 321 "src/model/system/TreasureSystem.hx"
					object obj = global::model.entity.ModelEntity.getSingleton(((string) (reward) ), default(global::haxe.lang.Null<bool>));
					
					#line 322 "src/model/system/TreasureSystem.hx"
					{
						#line 322 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj) )) ).index) {
							case 0:
							{
								#line 322 "src/model/system/TreasureSystem.hx"
								string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj) ).@params[0]);
								
								#line 322 "src/model/system/TreasureSystem.hx"
								return global::model.Result.Error(((string) (msg) ));
							}
							
							
							case 1:
							{
								#line 322 "src/model/system/TreasureSystem.hx"
								global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (((global::model.Result) (obj) ).@params[0]) );
								
								#line 322 "src/model/system/TreasureSystem.hx"
								template = result;
							}
							break;
						}
						
					}
					
					#line 326 "src/model/system/TreasureSystem.hx"
					// Presence is tested by comparing getComponent's answer with null rather than
					// by calling hasComponent.
					global::model.component.treasure.TreasureComponent treasureComponent = template.getComponent< global::model.component.treasure.TreasureComponent >(typeof(global::model.component.treasure.TreasureComponent));
					
					#line 329 "src/model/system/TreasureSystem.hx"
					if (( treasureComponent != default(global::model.component.treasure.TreasureComponent) )) {
						unchecked {
						#line 330 "src/model/system/TreasureSystem.hx"
						global::haxe.root.Array<object> treasureDisplayData = default(global::haxe.root.Array<object>);
						
						#line 331 "src/model/system/TreasureSystem.hx"
						object obj1 = treasureComponent.getDisplayData();
						
						#line 332 "src/model/system/TreasureSystem.hx"
						{
							#line 332 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
								case 0:
								{
									#line 332 "src/model/system/TreasureSystem.hx"
									string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
									
									#line 332 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg1) ));
								}
								
								
								case 1:
								{
									#line 332 "src/model/system/TreasureSystem.hx"
									// The display data comes back untyped and is cast to
									// Array<object> through __hx_cast before use.
									global::haxe.root.Array<object> result1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::model.Result) (obj1) ).@params[0]) ))) );
									
									#line 332 "src/model/system/TreasureSystem.hx"
									treasureDisplayData = result1;
								}
								break;
							}
							
						}
						
						#line 333 "src/model/system/TreasureSystem.hx"
						// concat returns a new array, so displayData is reassigned each time; two
						// entries followed by three give a fresh five-entry array.
						displayData = displayData.concat(treasureDisplayData);
						}
						
					}
					
					#line 337 "src/model/system/TreasureSystem.hx"
					global::model.component.reward.RewardComponent rewardComponent = template.getComponent< global::model.component.reward.RewardComponent >(typeof(global::model.component.reward.RewardComponent));
					
					#line 340 "src/model/system/TreasureSystem.hx"
					// Checked independently of the treasure branch, so both can run for one
					// template.
					if (( rewardComponent != default(global::model.component.reward.RewardComponent) )) {
						unchecked {
						#line 341 "src/model/system/TreasureSystem.hx"
						global::haxe.root.Array<object> rewardDisplayData = default(global::haxe.root.Array<object>);
						
						#line 342 "src/model/system/TreasureSystem.hx"
						object obj2 = rewardComponent.getDisplayData();
						
						#line 343 "src/model/system/TreasureSystem.hx"
						{
							#line 343 "src/model/system/TreasureSystem.hx"
							switch (((global::model.Result) (((global::model.Result) (obj2) )) ).index) {
								case 0:
								{
									#line 343 "src/model/system/TreasureSystem.hx"
									string msg2 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj2) ).@params[0]);
									
									#line 343 "src/model/system/TreasureSystem.hx"
									return global::model.Result.Error(((string) (msg2) ));
								}
								
								
								case 1:
								{
									#line 343 "src/model/system/TreasureSystem.hx"
									global::haxe.root.Array<object> result2 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::model.Result) (obj2) ).@params[0]) ))) );
									
									#line 343 "src/model/system/TreasureSystem.hx"
									rewardDisplayData = result2;
								}
								break;
							}
							
						}
						
						#line 344 "src/model/system/TreasureSystem.hx"
						displayData = displayData.concat(rewardDisplayData);
						}
						
					}
					}
					
				}
				
			}
			
			#line 348 "src/model/system/TreasureSystem.hx"
			// The array order follows the rewards list and, within one template, treasure entries
			// before reward entries.
			return global::model.Result.Success(displayData);
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field assignment keyed by the name hash. The signaler case casts the value to
		/// Signaler&lt;object&gt; and stores it; every other hash goes to the base class. The
		/// assigned value is returned unchanged.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			switch (hash) {
				case 87879893:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast< object >(((global::hsl.Signaler) (value) ))) );
					
					#line 12 "src/model/system/TreasureSystem.hx"
					return value;
				}
				
				
				default:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field read. Each method name yields a Closure bound to this instance, so the
		/// method can be called later through the runtime; signaler returns the field itself; other
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			switch (hash) {
				case 1605636327:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "getRewardDisplayData", 1605636327);
				}
				
				
				case 1199540776:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "getDeterministicRewards", 1199540776);
				}
				
				
				case 1574700936:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "isDeterministic", 1574700936);
				}
				
				
				case 607880558:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "apply", 607880558);
				}
				
				
				case 690019336:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "perkModify", 690019336);
				}
				
				
				case 1147473361:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "give", 1147473361);
				}
				
				
				case 1503813429:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return new global::haxe.lang.Closure(this, "generate", 1503813429);
				}
				
				
				case 87879893:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return this.signaler;
				}
				
				
				default:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
			}
			
		}
		
		
		/// <summary>
		/// Dynamic method call. Each case unpacks dynargs by position and casts them to the
		/// parameter types, and mult arguments go through Null.ofDynamic so a missing value stays
		/// missing. apply and give return nothing, so they break out and the method returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			switch (hash) {
				case 1605636327:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return this.getRewardDisplayData(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
				}
				
				
				case 1199540776:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return this.getDeterministicRewards(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), global::haxe.lang.Null<object>.ofDynamic<double>(((object) (dynargs[1]) )));
				}
				
				
				case 1574700936:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return this.isDeterministic(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
				}
				
				
				case 607880558:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					this.apply(((global::model.system.RewardsReturn) (((global::model.system.RewardsReturn) (dynargs[0]) )) ), ((global::model.system.InventoryOwner) (((global::model.system.InventoryOwner) (dynargs[1]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
					
					#line 12 "src/model/system/TreasureSystem.hx"
					break;
				}
				
				
				case 690019336:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return this.perkModify(((global::model.system.RewardsReturn) (((global::model.system.RewardsReturn) (dynargs[0]) )) ));
				}
				
				
				case 1147473361:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					this.give(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), global::haxe.lang.Null<object>.ofDynamic<double>(((object) (dynargs[1]) )), ((global::utils.RNG) (((global::utils.RNG) (dynargs[2]) )) ), ((global::model.system.InventoryOwner) (((global::model.system.InventoryOwner) (dynargs[3]) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[4]) )) ));
					
					#line 12 "src/model/system/TreasureSystem.hx"
					break;
				}
				
				
				case 1503813429:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return this.generate(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), global::haxe.lang.Null<object>.ofDynamic<double>(((object) (dynargs[1]) )), ((global::utils.RNG) (((global::utils.RNG) (dynargs[2]) )) ));
				}
				
				
				default:
				{
					#line 12 "src/model/system/TreasureSystem.hx"
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			}
			
			#line 12 "src/model/system/TreasureSystem.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Adds signaler before the base class appends its own field names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
			#line 12 "src/model/system/TreasureSystem.hx"
			baseArr.push("signaler");
			
			#line 12 "src/model/system/TreasureSystem.hx"
			base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace model.system {
	/// <summary>
	/// Final step of apply, run once the item loop ends. It adds guild XP when above zero, forces
	/// every leveled unit to its new level, then calls __return once, with Success(result) or with
	/// the first error.
	/// </summary>
	public class TreasureSystem_apply_377__Fun_0 : global::haxe.lang.Function {
		public TreasureSystem_apply_377__Fun_0(global::model.system.RewardsReturn result, global::haxe.lang.Function __return) : base(0, 0) {
			this.result = result;
			this.__return = __return;
		}
		
		
		public global::model.system.RewardsReturn result;
		
		public global::haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			unchecked {
			#line 143 "src/model/system/TreasureSystem.hx"
			// guildXP of zero or less skips GuildSystem and goes straight to the unit levels.
			if (( this.result.guildXP > 0 )) {
				unchecked {
				#line 144 "src/model/system/TreasureSystem.hx"
				if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
					unchecked {
					#line 144 "src/model/system/TreasureSystem.hx"
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
					}
					
				}
				
				#line 144 "src/model/system/TreasureSystem.hx"
				// Unlike AdvancementSystem.addXP, GuildSystem.addXP answers synchronously with a
				// Result holding the adjusted amount.
				object obj1 = global::model.system.GuildSystem.m_instance.addXP(this.result.guildXP);
				
				#line 145 "src/model/system/TreasureSystem.hx"
				{
					#line 145 "src/model/system/TreasureSystem.hx"
					switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
						case 0:
						{
							#line 145 "src/model/system/TreasureSystem.hx"
							string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
							
							#line 145 "src/model/system/TreasureSystem.hx"
							// A GuildSystem error is reported, and no unit levels are forced on
							// this path.
							this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg1) ))) )) ));
						}
						break;
						
						
						case 1:
						{
							#line 145 "src/model/system/TreasureSystem.hx"
							int guildXPModded = ((int) (global::haxe.lang.Runtime.toInt(((global::model.Result) (obj1) ).@params[0])) );
							
							#line 147 "src/model/system/TreasureSystem.hx"
							// The adjusted amount overwrites result.guildXP, so the RewardsReturn
							// sent to __return reports guild XP after adjustment; 100 raised to
							// 120 shows 120.
							this.result.guildXP = guildXPModded;
							
							#line 148 "src/model/system/TreasureSystem.hx"
							if (( ((int) (this.result.leveledUnits.length) ) > 0 )) {
								unchecked {
								#line 150 "src/model/system/TreasureSystem.hx"
								{
									#line 150 "src/model/system/TreasureSystem.hx"
									int _g = 0;
									
									#line 150 "src/model/system/TreasureSystem.hx"
									global::haxe.root.Array<object> _g1 = this.result.leveledUnits;
									
									#line 150 "src/model/system/TreasureSystem.hx"
									while (( _g < ((int) (_g1.length) ) )) {
										unchecked {
										#line 150 "src/model/system/TreasureSystem.hx"
										object unit = ((object) (_g1[_g]) );
										
										#line 150 "src/model/system/TreasureSystem.hx"
										_g = ( _g + 1 );
										
										#line 153 "src/model/system/TreasureSystem.hx"
										// Each leveledUnits entry is an untyped object whose
										// unitID and newLevel fields are read by name through the
										// runtime.
										string unitID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (unit) ), "unitID", 1670689631, true));
										
										#line 154 "src/model/system/TreasureSystem.hx"
										int newLevel = ((int) (((int) (global::haxe.lang.Runtime.getField_f(((object) (unit) ), "newLevel", 363682052, true)) )) );
										
										#line 156 "src/model/system/TreasureSystem.hx"
										if (( global::model.system.UnitAdvancementSystem.m_instance == default(global::model.system.UnitAdvancementSystem) )) {
											unchecked {
											#line 156 "src/model/system/TreasureSystem.hx"
											global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
											}
											
										}
										
										#line 156 "src/model/system/TreasureSystem.hx"
										// The first failed forceLevel sends Error to __return and
										// returns; units already forced keep their new levels.
										object obj2 = global::model.system.UnitAdvancementSystem.m_instance.forceLevel(((string) (unitID) ), newLevel);
										
										#line 157 "src/model/system/TreasureSystem.hx"
										{
											#line 157 "src/model/system/TreasureSystem.hx"
											switch (((global::model.Result) (((global::model.Result) (obj2) )) ).index) {
												case 0:
												{
													#line 157 "src/model/system/TreasureSystem.hx"
													string msg2 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj2) ).@params[0]);
													
													#line 157 "src/model/system/TreasureSystem.hx"
													this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg2) ))) )) ));
													
													#line 157 "src/model/system/TreasureSystem.hx"
													return default(object);
												}
												
												
												case 1:
												{
													#line 157 "src/model/system/TreasureSystem.hx"
													global::model.Nothing result3 = ((global::model.Nothing) (((global::model.Result) (obj2) ).@params[0]) );
													
													#line 157 "src/model/system/TreasureSystem.hx"
													global::model.Nothing _ = result3;
												}
												break;
											}
											
										}
										}
										
									}
									
								}
								
								#line 160 "src/model/system/TreasureSystem.hx"
								// Success is sent only after every unit has been forced.
								this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Success(((object) (((global::model.system.RewardsReturn) (this.result) )) ))) )) ));
								}
								
							}
							else {
								unchecked {
								#line 162 "src/model/system/TreasureSystem.hx"
								this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Success(((object) (((global::model.system.RewardsReturn) (this.result) )) ))) )) ));
								}
								
							}
						}
						break;
					}
					
				}
				}
				
			}
			else {
				unchecked {
				#line 164 "src/model/system/TreasureSystem.hx"
				// Same unit handling as the guild XP branch, used when no guild XP was earned.
				if (( ((int) (this.result.leveledUnits.length) ) > 0 )) {
					unchecked {
					#line 166 "src/model/system/TreasureSystem.hx"
					{
						#line 166 "src/model/system/TreasureSystem.hx"
						int _g2 = 0;
						
						#line 166 "src/model/system/TreasureSystem.hx"
						global::haxe.root.Array<object> _g11 = this.result.leveledUnits;
						
						#line 166 "src/model/system/TreasureSystem.hx"
						while (( _g2 < ((int) (_g11.length) ) )) {
							unchecked {
							#line 166 "src/model/system/TreasureSystem.hx"
							object unit1 = ((object) (_g11[_g2]) );
							
							#line 166 "src/model/system/TreasureSystem.hx"
							_g2 = ( _g2 + 1 );
							
							#line 169 "src/model/system/TreasureSystem.hx"
							string unitID1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (unit1) ), "unitID", 1670689631, true));
							
							#line 170 "src/model/system/TreasureSystem.hx"
							int newLevel1 = ((int) (((int) (global::haxe.lang.Runtime.getField_f(((object) (unit1) ), "newLevel", 363682052, true)) )) );
							
							#line 172 "src/model/system/TreasureSystem.hx"
							if (( global::model.system.UnitAdvancementSystem.m_instance == default(global::model.system.UnitAdvancementSystem) )) {
								unchecked {
								#line 172 "src/model/system/TreasureSystem.hx"
								global::model.system.UnitAdvancementSystem.m_instance = new global::model.system.UnitAdvancementSystem();
								}
								
							}
							
							#line 172 "src/model/system/TreasureSystem.hx"
							object obj3 = global::model.system.UnitAdvancementSystem.m_instance.forceLevel(((string) (unitID1) ), newLevel1);
							
							#line 173 "src/model/system/TreasureSystem.hx"
							{
								#line 173 "src/model/system/TreasureSystem.hx"
								switch (((global::model.Result) (((global::model.Result) (obj3) )) ).index) {
									case 0:
									{
										#line 173 "src/model/system/TreasureSystem.hx"
										string msg3 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj3) ).@params[0]);
										
										#line 173 "src/model/system/TreasureSystem.hx"
										this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg3) ))) )) ));
										
										#line 173 "src/model/system/TreasureSystem.hx"
										return default(object);
									}
									
									
									case 1:
									{
										#line 173 "src/model/system/TreasureSystem.hx"
										global::model.Nothing result5 = ((global::model.Nothing) (((global::model.Result) (obj3) ).@params[0]) );
										
										#line 173 "src/model/system/TreasureSystem.hx"
										global::model.Nothing _1 = result5;
									}
									break;
								}
								
							}
							}
							
						}
						
					}
					
					#line 176 "src/model/system/TreasureSystem.hx"
					this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Success(((object) (((global::model.system.RewardsReturn) (this.result) )) ))) )) ));
					}
					
				}
				else {
					unchecked {
					#line 178 "src/model/system/TreasureSystem.hx"
					// With no guild XP and no leveled units, result is reported as is.
					this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Success(((object) (((global::model.system.RewardsReturn) (this.result) )) ))) )) ));
					}
					
				}
				}
				
			}
			
			#line 143 "src/model/system/TreasureSystem.hx"
			return default(object);
			}
			
		}
		
		
	}
}


namespace model.system {
	/// <summary>
	/// addItem callback for the branch that first resolved a default owner. On Error it reports to
	/// __return and the item loop ends. On success it ignores the returned entity and runs the step
	/// function held in __continue_115 to handle the next item.
	/// </summary>
	public class TreasureSystem_apply_237__Fun_2 : global::haxe.lang.Function {
		public TreasureSystem_apply_237__Fun_2(global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_115) : base(1, 0) {
			this.__return = __return;
			this.__continue_115 = __continue_115;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public global::haxe.lang.Function[] __continue_115;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
			#line 237 "src/model/system/TreasureSystem.hx"
			// The Result is read from the object slot; the numeric slot is used only when that
			// slot is Runtime.undefined.
			global::model.Result result3 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			
			#line 237 "src/model/system/TreasureSystem.hx"
			{
				#line 237 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (result3) ).index) {
					case 0:
					{
						#line 237 "src/model/system/TreasureSystem.hx"
						string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (result3) ).@params[0]);
						
						#line 237 "src/model/system/TreasureSystem.hx"
						this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg) ))) )) ));
					}
					break;
					
					
					case 1:
					{
						#line 237 "src/model/system/TreasureSystem.hx"
						global::model.entity.ModelEntity result4 = ((global::model.entity.ModelEntity) (((global::model.Result) (result3) ).@params[0]) );
						
						#line 237 "src/model/system/TreasureSystem.hx"
						global::model.entity.ModelEntity _2 = result4;
						
						#line 237 "src/model/system/TreasureSystem.hx"
						((global::haxe.lang.Function[]) (((global::haxe.lang.Function[]) (this.__continue_115) )) )[0].__hx_invoke0_o();
					}
					break;
				}
				
			}
			
			#line 237 "src/model/system/TreasureSystem.hx"
			return null;
			}
			
		}
		
		
	}
}


namespace model.system {
	/// <summary>
	/// Same continuation as TreasureSystem_apply_237__Fun_2, used when an owner was already known.
	/// </summary>
	public class TreasureSystem_apply_237__Fun_1 : global::haxe.lang.Function {
		public TreasureSystem_apply_237__Fun_1(global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_115) : base(1, 0) {
			this.__return = __return;
			this.__continue_115 = __continue_115;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public global::haxe.lang.Function[] __continue_115;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
			#line 237 "src/model/system/TreasureSystem.hx"
			global::model.Result result1 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			
			#line 237 "src/model/system/TreasureSystem.hx"
			{
				#line 237 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (result1) ).index) {
					case 0:
					{
						#line 237 "src/model/system/TreasureSystem.hx"
						string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (result1) ).@params[0]);
						
						#line 237 "src/model/system/TreasureSystem.hx"
						this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg) ))) )) ));
					}
					break;
					
					
					case 1:
					{
						#line 237 "src/model/system/TreasureSystem.hx"
						global::model.entity.ModelEntity result2 = ((global::model.entity.ModelEntity) (((global::model.Result) (result1) ).@params[0]) );
						
						#line 237 "src/model/system/TreasureSystem.hx"
						global::model.entity.ModelEntity _1 = result2;
						
						#line 237 "src/model/system/TreasureSystem.hx"
						((global::haxe.lang.Function[]) (((global::haxe.lang.Function[]) (this.__continue_115) )) )[0].__hx_invoke0_o();
					}
					break;
				}
				
			}
			
			#line 237 "src/model/system/TreasureSystem.hx"
			return null;
			}
			
		}
		
		
	}
}


namespace model.system {
	/// <summary>
	/// One step of the item loop in apply. Each call takes the next entry from the shared iterator
	/// and adds amountModded of its item to the inventory. It then relies on the addItem callback
	/// to call this step again through __continue_115. When the iterator is exhausted, it calls
	/// __break_116 instead, which continues with guild XP and unit levels.
	/// </summary>
	public class TreasureSystem_apply_382__Fun_0 : global::haxe.lang.Function {
		public TreasureSystem_apply_382__Fun_0(global::model.system.InventoryOwner[] owner1, global::haxe.lang.Function __return, object __iterator, global::haxe.lang.Function[] __continue_115, global::haxe.lang.Function __break_116) : base(0, 0) {
			this.owner1 = owner1;
			this.__return = __return;
			this.__iterator = __iterator;
			this.__continue_115 = __continue_115;
			this.__break_116 = __break_116;
		}
		
		
		/// <summary>
		/// Shared one-slot owner box from apply; writing slot 0 changes the owner for every later
		/// item.
		/// </summary>
		public global::model.system.InventoryOwner[] owner1;
		
		public global::haxe.lang.Function __return;
		
		/// <summary>
		/// Iterator over result.items, advanced by calling hasNext and next by name.
		/// </summary>
		public object __iterator;
		
		/// <summary>
		/// Holds this step itself, so the addItem callbacks can re-enter the loop.
		/// </summary>
		public global::haxe.lang.Function[] __continue_115;
		
		/// <summary>
		/// Called once, when no items remain.
		/// </summary>
		public global::haxe.lang.Function __break_116;
		
		public override object __hx_invoke0_o() {
			unchecked {
			#line 181 "src/model/system/TreasureSystem.hx"
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (this.__iterator) ), "hasNext", 407283053, default(global::haxe.root.Array)))) {
				unchecked {
				#line 181 "src/model/system/TreasureSystem.hx"
				global::model.system.RewardsReturnItemEntry itemEntry = ((global::model.system.RewardsReturnItemEntry) (global::haxe.lang.Runtime.callField(((object) (this.__iterator) ), "next", 1224901875, default(global::haxe.root.Array))) );
				
				#line 182 "src/model/system/TreasureSystem.hx"
				// A null owner is resolved from the item's template ID and then kept in the slot.
				// Items A and B arriving with no owner both go to the owner found for A's
				// template.
				if (( ((global::model.system.InventoryOwner) (((global::model.system.InventoryOwner[]) (this.owner1) )[0]) ) == default(global::model.system.InventoryOwner) )) {
					unchecked {
					#line 184 "src/model/system/TreasureSystem.hx"
					if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) )) {
						unchecked {
						#line 184 "src/model/system/TreasureSystem.hx"
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
					}
					
					#line 184 "src/model/system/TreasureSystem.hx"
					object obj1 = global::model.system.InventorySystem.m_instance.getDefaultOwnerForItemType(((string) (((global::model.system.RewardsReturnItemEntry) (itemEntry) ).item.templateID) ));
					
					#line 185 "src/model/system/TreasureSystem.hx"
					{
						#line 185 "src/model/system/TreasureSystem.hx"
						switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
							case 0:
							{
								#line 185 "src/model/system/TreasureSystem.hx"
								string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
								
								#line 185 "src/model/system/TreasureSystem.hx"
								// A failed owner lookup reports Error and ends the loop without
								// adding the item.
								this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg) ))) )) ));
							}
							break;
							
							
							case 1:
							{
								#line 185 "src/model/system/TreasureSystem.hx"
								global::model.system.InventoryOwner result2 = ((global::model.system.InventoryOwner) (((global::model.Result) (obj1) ).@params[0]) );
								
								#line 186 "src/model/system/TreasureSystem.hx"
								this.owner1[0] = result2;
								
								#line 188 "src/model/system/TreasureSystem.hx"
								global::haxe.lang.Function return_ = new global::model.system.TreasureSystem_apply_237__Fun_2(this.__return, this.__continue_115);
								
								#line 189 "src/model/system/TreasureSystem.hx"
								if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) )) {
									unchecked {
									#line 189 "src/model/system/TreasureSystem.hx"
									global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
									}
									
								}
								
								#line 189 "src/model/system/TreasureSystem.hx"
								// The quantity added is amountModded, set earlier by perkModify,
								// not the raw amount.
								global::model.system.InventorySystem.m_instance.addItem(((global::model.system.RewardsReturnItemEntry) (itemEntry) ).item, ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (((global::model.system.RewardsReturnItemEntry) (itemEntry) ).amountModded) ), true)) ), ((global::model.system.InventoryOwner) (((global::model.system.InventoryOwner[]) (this.owner1) )[0]) ), return_) ;
							}
							break;
						}
						
					}
					}
					
				}
				else {
					unchecked {
					#line 191 "src/model/system/TreasureSystem.hx"
					global::haxe.lang.Function return_1 = new global::model.system.TreasureSystem_apply_237__Fun_1(this.__return, this.__continue_115);
					
					#line 192 "src/model/system/TreasureSystem.hx"
					if (( global::model.system.InventorySystem.m_instance == default(global::model.system.InventorySystem) )) {
						unchecked {
						#line 192 "src/model/system/TreasureSystem.hx"
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
					}
					
					#line 192 "src/model/system/TreasureSystem.hx"
					global::model.system.InventorySystem.m_instance.addItem(((global::model.system.RewardsReturnItemEntry) (itemEntry) ).item, ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (((global::model.system.RewardsReturnItemEntry) (itemEntry) ).amountModded) ), true)) ), ((global::model.system.InventoryOwner) (((global::model.system.InventoryOwner[]) (this.owner1) )[0]) ), return_1) ;
					}
					
				}
				}
				
			}
			else {
				// With no items left, control passes to the guild XP step.
				unchecked {
				#line 195 "src/model/system/TreasureSystem.hx"
				((global::haxe.lang.Function) (((global::haxe.lang.Function) (this.__break_116) )) ).__hx_invoke0_o();
				}
				
			}
			
			#line 181 "src/model/system/TreasureSystem.hx"
			return default(object);
			}
			
		}
		
		
	}
}


namespace model.system {
	/// <summary>
	/// Callback from AdvancementSystem.addXP in apply. On Error it reports to __return. On success
	/// it runs the same flag, item, guild XP and unit-level chain that apply runs directly when
	/// there is no XP.
	/// </summary>
	public class TreasureSystem_apply_226__Fun : global::haxe.lang.Function {
		public TreasureSystem_apply_226__Fun(global::model.system.RewardsReturn result, global::model.system.InventoryOwner[] owner1, global::haxe.lang.Function __return) : base(1, 0) {
			this.result = result;
			this.owner1 = owner1;
			this.__return = __return;
		}
		
		
		public global::model.system.RewardsReturn result;
		
		public global::model.system.InventoryOwner[] owner1;
		
		public global::haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
			#line 117 "src/model/system/TreasureSystem.hx"
			global::model.Result result5 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			
			#line 117 "src/model/system/TreasureSystem.hx"
			{
				#line 117 "src/model/system/TreasureSystem.hx"
				switch (((global::model.Result) (result5) ).index) {
					case 0:
					{
						#line 117 "src/model/system/TreasureSystem.hx"
						string msg = global::haxe.lang.Runtime.toString(((global::model.Result) (result5) ).@params[0]);
						
						#line 117 "src/model/system/TreasureSystem.hx"
						this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg) ))) )) ));
					}
					break;
					
					
					case 1:
					{
						#line 117 "src/model/system/TreasureSystem.hx"
						int res = ((int) (global::haxe.lang.Runtime.toInt(((global::model.Result) (result5) ).@params[0])) );
						
						#line 123 "src/model/system/TreasureSystem.hx"
						{
							#line 123 "src/model/system/TreasureSystem.hx"
							int _g = 0;
							
							#line 123 "src/model/system/TreasureSystem.hx"
							global::haxe.root.Array<object> _g1 = this.result.playerFlags;
							
							#line 123 "src/model/system/TreasureSystem.hx"
							while (( _g < ((int) (_g1.length) ) )) {
								unchecked {
								#line 123 "src/model/system/TreasureSystem.hx"
								// Flags are set in list order; a failing setFlag reports Error and
								// stops before any item is added.
								string flag = global::haxe.lang.Runtime.toString(_g1[_g]);
								
								#line 123 "src/model/system/TreasureSystem.hx"
								_g = ( _g + 1 );
								
								#line 124 "src/model/system/TreasureSystem.hx"
								object playerSystem = default(object);
								
								#line 125 "src/model/system/TreasureSystem.hx"
								if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
									unchecked {
									#line 125 "src/model/system/TreasureSystem.hx"
									global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
									}
									
								}
								
								#line 125 "src/model/system/TreasureSystem.hx"
								playerSystem = global::model.system.PlayerSystem.m_instance;
								
								#line 126 "src/model/system/TreasureSystem.hx"
								object obj1 = global::model.system.PlayerSystem.m_instance.setFlag(((string) (flag) ), ((bool) (true) ));
								
								#line 127 "src/model/system/TreasureSystem.hx"
								{
									#line 127 "src/model/system/TreasureSystem.hx"
									switch (((global::model.Result) (((global::model.Result) (obj1) )) ).index) {
										case 0:
										{
											#line 127 "src/model/system/TreasureSystem.hx"
											string msg1 = global::haxe.lang.Runtime.toString(((global::model.Result) (obj1) ).@params[0]);
											
											#line 127 "src/model/system/TreasureSystem.hx"
											this.__return.__hx_invoke1_o(0.0, ((object) (((global::model.Result) (global::model.Result.Error(((string) (msg1) ))) )) ));
											
											#line 127 "src/model/system/TreasureSystem.hx"
											return default(object);
										}
										
										
										case 1:
										{
											#line 127 "src/model/system/TreasureSystem.hx"
											global::model.Nothing result6 = ((global::model.Nothing) (((global::model.Result) (obj1) ).@params[0]) );
											
											#line 127 "src/model/system/TreasureSystem.hx"
											global::model.Nothing _ = result6;
										}
										break;
									}
									
								}
								}
								
							}
							
						}
						
						#line 181 "src/model/system/TreasureSystem.hx"
						object iterator = default(object);
						
						#line 181 "src/model/system/TreasureSystem.hx"
						object items = this.result.items;
						
						#line 181 "src/model/system/TreasureSystem.hx"
						if (( items != default(object) )) {
							unchecked {
							#line 181 "src/model/system/TreasureSystem.hx"
							iterator = global::haxe.lang.Runtime.callField(items, "iterator", 328878574, default(global::haxe.root.Array));
							}
							
						}
						else {
							unchecked {
							#line 181 "src/model/system/TreasureSystem.hx"
							iterator = null;
							}
							
						}
						
						#line 131 "src/model/system/TreasureSystem.hx"
						// Wires the same chain as apply's no-XP branch: items first, then guild XP
						// and unit levels.
						global::haxe.lang.Function onGuildXPComplete = new global::model.system.TreasureSystem_apply_377__Fun_0(this.result, this.__return);
						
						#line 233 "src/model/system/TreasureSystem.hx"
						global::haxe.lang.Function[] addItemToInventory = new global::haxe.lang.Function[1];
						
						#line 233 "src/model/system/TreasureSystem.hx"
						addItemToInventory[0] = new global::model.system.TreasureSystem_apply_382__Fun_0(this.owner1, this.__return, iterator, addItemToInventory, onGuildXPComplete);
						
						#line 234 "src/model/system/TreasureSystem.hx"
						// Starts the item loop; the chain then advances only through addItem
						// callbacks.
						addItemToInventory[0].__hx_invoke0_o();
					}
					break;
				}
				
			}
			
			#line 117 "src/model/system/TreasureSystem.hx"
			return null;
			}
			
		}
		
		
	}
}

/*
 * Groups mob AI components into a squad that holds a members list, a corpses list, an optional
 * formation and a leader. addMember and removeMember keep several things in step: the members
 * array, each member's squad back-reference and the formation's entity ids. Both then recompute
 * the leader by highest leaderPriority, and removal also fires memberRemovedSignaler once this
 * state is updated. Corpses get the same list and back-reference handling but no formation, leader
 * or signal work. The __hx_ overrides expose fields and methods by name hash for dynamic access.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	/// <summary>
	/// Entries in members and corpses are ModelComponentRef wrappers rather than the components
	/// themselves. Every lookup, comparison and cast goes through the wrapper's component field.
	/// </summary>
	public sealed class Squad : haxe.lang.HxObject, model.component.ai.formation.IFormationProvider, utils.MemTrack {
		/// <summary>
		/// Leaves every field at its default, so members, corpses and memberRemovedSignaler are
		/// null. addMember, removeMember and the corpse methods throw NullReferenceException until
		/// those fields are filled, for example through __hx_setField.
		/// </summary>
		public Squad(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// formation may be null. In that case addMember and removeMember skip their formation
		/// calls.
		/// </summary>
		public Squad(global::model.component.ai.formation.SquadFormation formation) {
			unchecked {
				#line 442 "model/component/ai/AICharacter.hx"
				global::model.component.ai.Squad.__hx_ctor_model_component_ai_Squad(((global::model.component.ai.Squad) (this) ), ((global::model.component.ai.formation.SquadFormation) (formation) ));
			}
		}
		
		public static void __hx_ctor_model_component_ai_Squad(global::model.component.ai.Squad __temp_me374, global::model.component.ai.formation.SquadFormation formation) {
			unchecked {
				#line 387 "model/component/ai/AICharacter.hx"
				// rallyPoint and leader start null. leader stays null until updateLeader, run by
				// addMember, picks a member.
				__temp_me374.rallyPoint = default(global::model.component.physics.PhysicsTarget);
				#line 386 "model/component/ai/AICharacter.hx"
				__temp_me374.leader = default(global::model.entity.ModelComponentRef);
				#line 385 "model/component/ai/AICharacter.hx"
				__temp_me374.members = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
				#line 384 "model/component/ai/AICharacter.hx"
				__temp_me374.corpses = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
				#line 443 "model/component/ai/AICharacter.hx"
				__temp_me374.formation = formation;
				#line 447 "model/component/ai/AICharacter.hx"
				// Creating the signaler here, as well as in awake, lets a squad built by this
				// constructor dispatch from removeMember before awake is ever called.
				__temp_me374.memberRemovedSignaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me374) ), default(global::haxe.lang.Null<bool>));
			}
		}
		
		/// <summary>
		/// Reflection factory that returns an unset instance through the EmptyObject constructor.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				#line 1 "model/component/ai/AICharacter.hx"
				return new global::model.component.ai.Squad(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory. arr[0] must be a SquadFormation or null; any other type fails the
		/// cast.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 442 "model/component/ai/AICharacter.hx"
				return new global::model.component.ai.Squad(((global::model.component.ai.formation.SquadFormation) (arr[0]) ));
			}
		}
		
		public static object __meta__;
		static Squad() {
			unchecked {
				#line 342 "model/component/ai/AICharacter.hx"
				// Three one-entry objects, each holding a null value, become the per-field
				// metadata entries assembled two lines below.
				object __temp___meta__400 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}) ));
				#line 343 "model/component/ai/AICharacter.hx"
				object __temp___meta__401 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}) ));
				#line 344 "model/component/ai/AICharacter.hx"
				object __temp___meta__402 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}) ));
				#line 345 "model/component/ai/AICharacter.hx"
				// The keys are the same hashes that __hx_setField uses for spawner,
				// memberRemovedSignaler and rallyPoint, so this metadata is attached to those
				// three fields.
				object __temp___meta__403 = ((object) (new global::haxe.lang.DynamicObject(new int[]{519519080, 1597654875, 1977890374}, new object[]{__temp___meta__402, __temp___meta__400, __temp___meta__401}, new int[]{}, new double[]{}) ));
				#line 341 "model/component/ai/AICharacter.hx"
				global::model.component.ai.Squad.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___meta__403}, new int[]{}, new double[]{}) ));
			}
		}
		
		/// <summary>
		/// Relinks the squad once its fields are in place. It stores the spawner and points every
		/// current member's squad field back here. Because memberRemovedSignaler is replaced with a
		/// new signaler, listeners added to the previous one no longer hear later removals, so
		/// subscriptions made before awake are lost.
		/// </summary>
		public void
		awake(global::model.component.spawn.HumanSpawnerComponent spawner){
			unchecked {
				#line 454 "model/component/ai/AICharacter.hx"
				this.memberRemovedSignaler = new global::hsl.DirectSignaler<object>(((object) (this) ), default(global::haxe.lang.Null<bool>));
				#line 455 "model/component/ai/AICharacter.hx"
				this.spawner = spawner;
				#line 456 "model/component/ai/AICharacter.hx"
				{
					#line 456 "model/component/ai/AICharacter.hx"
					// The length is re-read on each pass, so the loop walks the members present
					// when awake runs. Each entry's component must be a MobAIComponent, or the
					// cast fails.
					int _g = 0;
					#line 456 "model/component/ai/AICharacter.hx"
					global::haxe.root.Array<object> _g1 = this.members;
					#line 456 "model/component/ai/AICharacter.hx"
					while (( _g < _g1.length )) {
						#line 456 "model/component/ai/AICharacter.hx"
						global::model.entity.ModelComponentRef f = ((global::model.entity.ModelComponentRef) (_g1[_g]) );
						#line 456 "model/component/ai/AICharacter.hx"
						 ++ _g;
						#line 457 "model/component/ai/AICharacter.hx"
						((global::model.component.ai.MobAIComponent) (((object) (f.component) )) ).squad = this;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Appends without a duplicate check, so adding the same component twice leaves two entries
		/// and two formation additions. The formation is keyed by the member's entity instanceID,
		/// and member.entity is read only when a formation exists.
		/// </summary>
		public void
		addMember(global::model.component.ai.MobAIComponent member){
			unchecked {
				#line 467 "model/component/ai/AICharacter.hx"
				this.members.push(((object) (new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (member) ))) ));
				#line 469 "model/component/ai/AICharacter.hx"
				member.squad = this;
				#line 470 "model/component/ai/AICharacter.hx"
				if (( this.formation != default(global::model.component.ai.formation.SquadFormation) )) {
					#line 470 "model/component/ai/AICharacter.hx"
					this.formation.addToFormation(member.entity.instanceID);
				}
				#line 474 "model/component/ai/AICharacter.hx"
				// Runs last so the newcomer can take over. Example: current leader priority 3 and
				// new member priority 5 makes the new member leader; a new member at priority 3
				// leaves the leader as it is.
				this.updateLeader();
			}
		}
		
		
		/// <summary>
		/// Removes at most one entry whose component is member, compared by reference. Clearing the
		/// back-reference, removing the formation id, the leader check and the signal dispatch all
		/// happen whether or not an entry matched.
		/// </summary>
		public void
		removeMember(global::model.component.ai.MobAIComponent member){
			unchecked {
				#line 478 "model/component/ai/AICharacter.hx"
				int index = default(int);
				#line 479 "model/component/ai/AICharacter.hx"
				{
					#line 479 "model/component/ai/AICharacter.hx"
					int _g1 = 0;
					#line 479 "model/component/ai/AICharacter.hx"
					global::haxe.root.Array<object> _g = this.members;
					#line 479 "model/component/ai/AICharacter.hx"
					int _g2 = _g.length;
					#line 479 "model/component/ai/AICharacter.hx"
					// Stays -1 when no entry holds this component. The loop stops at the first
					// match, so only one of any duplicate entries is removed per call.
					int index1 = -1;
					#line 479 "model/component/ai/AICharacter.hx"
					while (( _g1 < _g2 )) {
						#line 479 "model/component/ai/AICharacter.hx"
						int i = _g1++;
						#line 481 "model/component/ai/AICharacter.hx"
						if ((((global::model.component.ai.MobAIComponent) (((object) (((global::model.entity.ModelComponentRef) (_g[i]) ).component) )) ) == member)) {
							#line 482 "model/component/ai/AICharacter.hx"
							index1 = i;
							#line 482 "model/component/ai/AICharacter.hx"
							break;
						}
					}
					#line 479 "model/component/ai/AICharacter.hx"
					index = index1;
				}
				#line 483 "model/component/ai/AICharacter.hx"
				// Swap-with-last keeps the array dense but changes order. Example: [A, B, C] minus
				// A pops C, the length becomes 2, and since 0 != 2 slot 0 takes C, giving [C, B].
				if (( index >= 0 )) {
				double o = ((double) (index) );
				#line 484 "model/component/ai/AICharacter.hx"
				// The last entry is popped when the member is found. When the found index equals the new length, the
				// removed member was the last entry and nothing is written back.
				object o1 = ((object) (((global::model.entity.ModelComponentRef) (this.members.pop().@value) )) );
				#line 485 "model/component/ai/AICharacter.hx"
				if (( o != ( this.members.length ) )) {
					#line 485 "model/component/ai/AICharacter.hx"
					this.members[((int) (o) )] = ((global::model.entity.ModelComponentRef) (o1) );
				}
				}
				#line 488 "model/component/ai/AICharacter.hx"
				member.squad = default(global::model.component.ai.Squad);
				#line 489 "model/component/ai/AICharacter.hx"
				if (( this.formation != default(global::model.component.ai.formation.SquadFormation) )) {
					#line 489 "model/component/ai/AICharacter.hx"
					this.formation.removeFromFormation(member.entity.instanceID);
				}
				#line 490 "model/component/ai/AICharacter.hx"
				// The leader is dropped only when it wraps the removed component, so updateLeader
				// then chooses again from the remaining members. If none remain, leader stays
				// null.
				if (( ( this.leader != default(global::model.entity.ModelComponentRef) ) && ( ((global::model.component.ai.MobAIComponent) (((object) (member) )) ) == ( this.leader.component ) ) )) {
					#line 490 "model/component/ai/AICharacter.hx"
					this.leader = default(global::model.entity.ModelComponentRef);
				}
				#line 493 "model/component/ai/AICharacter.hx"
				this.updateLeader();
				#line 494 "model/component/ai/AICharacter.hx"
				// Dispatches with no payload after the list, formation and leader have been
				// updated, so listeners observe the squad without the member.
				this.memberRemovedSignaler.dispatch(new global::haxe.lang.Null<object>(default(object), false), default(object));
			}
		}
		
		
		/// <summary>
		/// A corpse only gets a list entry and the back-reference: no formation entry, no leader
		/// update, no signal and no duplicate check.
		/// </summary>
		public void
		addCorpse(global::model.component.ai.CorpseAI member){
			unchecked {
				#line 498 "model/component/ai/AICharacter.hx"
				this.corpses.push(((object) (new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (member) ))) ));
				#line 500 "model/component/ai/AICharacter.hx"
				member.squad = this;
			}
		}
		
		
		/// <summary>
		/// Applies removeMember's first-match search and swap-with-last removal to corpses, without
		/// formation, leader or signal work.
		/// </summary>
		public void
		removeCorpse(global::model.component.ai.CorpseAI member){
			unchecked {
				#line 504 "model/component/ai/AICharacter.hx"
				// Cleared before the search, so the corpse loses its squad link even when it is
				// not found in the list.
				member.squad = default(global::model.component.ai.Squad);
				#line 505 "model/component/ai/AICharacter.hx"
				int index = default(int);
				#line 506 "model/component/ai/AICharacter.hx"
				{
					#line 506 "model/component/ai/AICharacter.hx"
					int _g1 = 0;
					#line 506 "model/component/ai/AICharacter.hx"
					global::haxe.root.Array<object> _g = this.corpses;
					#line 506 "model/component/ai/AICharacter.hx"
					int _g2 = _g.length;
					#line 506 "model/component/ai/AICharacter.hx"
					int index1 = -1;
					#line 506 "model/component/ai/AICharacter.hx"
					while (( _g1 < _g2 )) {
						#line 506 "model/component/ai/AICharacter.hx"
						int i = _g1++;
						#line 508 "model/component/ai/AICharacter.hx"
						if ((((global::model.component.ai.CorpseAI) (((object) (((global::model.entity.ModelComponentRef) (_g[i]) ).component) )) ) == member)) {
							#line 509 "model/component/ai/AICharacter.hx"
							index1 = i;
							#line 509 "model/component/ai/AICharacter.hx"
							break;
						}
					}
					#line 506 "model/component/ai/AICharacter.hx"
					index = index1;
				}
				#line 512 "model/component/ai/AICharacter.hx"
				if (( index >= 0 )) {
					#line 512 "model/component/ai/AICharacter.hx"
					double o = ((double) (index) );
					#line 513 "model/component/ai/AICharacter.hx"
					object o1 = ((object) (((global::model.entity.ModelComponentRef) (this.corpses.pop().@value) )) );
					#line 514 "model/component/ai/AICharacter.hx"
					// Example: corpses [X, Y] and removing Y gives index 1, Y is popped and the
					// length becomes 1, so nothing is written back and [X] remains.
					if (( o != ( this.corpses.length ) )) {
						#line 514 "model/component/ai/AICharacter.hx"
						this.corpses[((int) (o) )] = ((global::model.entity.ModelComponentRef) (o1) );
					}
				}
			}
		}
		
		
		/// <summary>
		/// Keeps the member with the highest leaderPriority. leader is not reset first, so the
		/// current one is replaced only by a strictly greater priority, and ties keep the earlier
		/// choice. Example: with no leader and priorities [2, 5, 5], the first entry is taken, then
		/// the second, and the third does not replace it.
		/// </summary>
		public void
		updateLeader(){
			unchecked {
				#line 534 "model/component/ai/AICharacter.hx"
				{
					#line 534 "model/component/ai/AICharacter.hx"
					int _g = 0;
					#line 534 "model/component/ai/AICharacter.hx"
					global::haxe.root.Array<object> _g1 = this.members;
					#line 534 "model/component/ai/AICharacter.hx"
					while (( _g < _g1.length )) {
						#line 534 "model/component/ai/AICharacter.hx"
						global::model.entity.ModelComponentRef member = ((global::model.entity.ModelComponentRef) (_g1[_g]) );
						#line 534 "model/component/ai/AICharacter.hx"
						 ++ _g;
						#line 535 "model/component/ai/AICharacter.hx"
						// The null check lets the first member scanned become leader when there is
						// none. Both components are cast to MobAIComponent to read leaderPriority.
						if (( ( this.leader == default(global::model.entity.ModelComponentRef) ) || ( ((global::model.component.ai.MobAIComponent) (((object) (member.component) )) ).leaderPriority > ((global::model.component.ai.MobAIComponent) (((object) (this.leader.component) )) ).leaderPriority ) )) {
							#line 536 "model/component/ai/AICharacter.hx"
							this.leader = ((global::model.entity.ModelComponentRef) (member) );
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper of the leading MobAIComponent. It is null until updateLeader finds a member, and
		/// removeMember clears it when its component leaves.
		/// </summary>
		public global::model.entity.ModelComponentRef leader;
		
		/// <summary>
		/// Optional. addMember and removeMember call into it only when it is non-null.
		/// </summary>
		public global::model.component.ai.formation.SquadFormation formation;
		
		/// <summary>
		/// Fired by removeMember. The constructor and awake each install a new signaler here.
		/// </summary>
		public global::hsl.Signaler<object> memberRemovedSignaler;
		
		/// <summary>
		/// Set to null by the constructor; among this class's methods only __hx_setField assigns it
		/// otherwise.
		/// </summary>
		public global::model.component.physics.PhysicsTarget rallyPoint;
		
		/// <summary>
		/// Assigned by awake or by __hx_setField.
		/// </summary>
		public global::model.component.spawn.HumanSpawnerComponent spawner;
		
		/// <summary>
		/// ModelComponentRef entries wrapping MobAIComponent. Their order changes whenever an entry
		/// other than the last is removed.
		/// </summary>
		public global::haxe.root.Array<object> members;
		
		/// <summary>
		/// ModelComponentRef entries wrapping CorpseAI, kept apart from members so corpses never
		/// take part in leader choice or formation.
		/// </summary>
		public global::haxe.root.Array<object> corpses;
		
		/// <summary>
		/// Assigns a field chosen by its name hash and returns the value as given. The two arrays
		/// are converted with Array.__hx_cast, the signaler with Signaler__Statics_.__hx_cast and
		/// the rest by plain casts. Unknown hashes go to the base handler.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1685560439:
					{
						#line 384 "model/component/ai/AICharacter.hx"
						this.corpses = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						#line 384 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					case 443559129:
					{
						#line 385 "model/component/ai/AICharacter.hx"
						this.members = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						#line 385 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					case 425695985:
					{
						#line 443 "model/component/ai/AICharacter.hx"
						this.formation = ((global::model.component.ai.formation.SquadFormation) (value) );
						#line 443 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					case 376273673:
					{
						#line 386 "model/component/ai/AICharacter.hx"
						this.leader = ((global::model.entity.ModelComponentRef) (value) );
						#line 386 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					case 1597654875:
					{
						#line 447 "model/component/ai/AICharacter.hx"
						this.memberRemovedSignaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
						#line 447 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					case 1977890374:
					{
						#line 387 "model/component/ai/AICharacter.hx"
						this.rallyPoint = ((global::model.component.physics.PhysicsTarget) (value) );
						#line 387 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					case 519519080:
					{
						#line 388 "model/component/ai/AICharacter.hx"
						this.spawner = ((global::model.component.spawn.HumanSpawnerComponent) (value) );
						#line 388 "model/component/ai/AICharacter.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "model/component/ai/AICharacter.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Returns a field by hash, or for each of the six methods a Closure bound to this squad so
		/// a dynamic caller can invoke it later. Other hashes go to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1685560439:
					{
						#line 384 "model/component/ai/AICharacter.hx"
						return this.corpses;
					}
					
					
					case 443559129:
					{
						#line 385 "model/component/ai/AICharacter.hx"
						return this.members;
					}
					
					
					case 425695985:
					{
						#line 443 "model/component/ai/AICharacter.hx"
						return this.formation;
					}
					
					
					case 376273673:
					{
						#line 386 "model/component/ai/AICharacter.hx"
						return this.leader;
					}
					
					
					case 1597654875:
					{
						#line 447 "model/component/ai/AICharacter.hx"
						return this.memberRemovedSignaler;
					}
					
					
					case 1977890374:
					{
						#line 387 "model/component/ai/AICharacter.hx"
						return this.rallyPoint;
					}
					
					
					case 519519080:
					{
						#line 388 "model/component/ai/AICharacter.hx"
						return this.spawner;
					}
					
					
					case 1944288702:
					{
						#line 479 "model/component/ai/AICharacter.hx"
						return new global::haxe.lang.Closure(this, "removeMember", 1944288702);
					}
					
					
					case 1020925787:
					{
						#line 466 "model/component/ai/AICharacter.hx"
						return new global::haxe.lang.Closure(this, "addMember", 1020925787);
					}
					
					
					case 372318706:
					{
						#line 532 "model/component/ai/AICharacter.hx"
						return new global::haxe.lang.Closure(this, "updateLeader", 372318706);
					}
					
					
					case 44238205:
					{
						#line 497 "model/component/ai/AICharacter.hx"
						return new global::haxe.lang.Closure(this, "addCorpse", 44238205);
					}
					
					
					case 684761349:
					{
						#line 453 "model/component/ai/AICharacter.hx"
						return new global::haxe.lang.Closure(this, "awake", 684761349);
					}
					
					
					case 967601120:
					{
						#line 503 "model/component/ai/AICharacter.hx"
						return new global::haxe.lang.Closure(this, "removeCorpse", 967601120);
					}
					
					
					default:
					{
						#line 1 "model/component/ai/AICharacter.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method chosen by hash, with the single argument taken from dynargs[0] and cast
		/// to the expected type. These methods return nothing, so the result is null; unknown
		/// hashes go to the base.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1944288702:
					{
						#line 479 "model/component/ai/AICharacter.hx"
						this.removeMember(((global::model.component.ai.MobAIComponent) (dynargs[0]) ));
						#line 479 "model/component/ai/AICharacter.hx"
						break;
					}
					
					
					case 1020925787:
					{
						#line 466 "model/component/ai/AICharacter.hx"
						this.addMember(((global::model.component.ai.MobAIComponent) (dynargs[0]) ));
						#line 466 "model/component/ai/AICharacter.hx"
						break;
					}
					
					
					case 372318706:
					{
						#line 532 "model/component/ai/AICharacter.hx"
						this.updateLeader();
						#line 532 "model/component/ai/AICharacter.hx"
						break;
					}
					
					
					case 44238205:
					{
						#line 497 "model/component/ai/AICharacter.hx"
						this.addCorpse(((global::model.component.ai.CorpseAI) (dynargs[0]) ));
						#line 497 "model/component/ai/AICharacter.hx"
						break;
					}
					
					
					case 684761349:
					{
						#line 453 "model/component/ai/AICharacter.hx"
						this.awake(((global::model.component.spawn.HumanSpawnerComponent) (dynargs[0]) ));
						#line 453 "model/component/ai/AICharacter.hx"
						break;
					}
					
					
					case 967601120:
					{
						#line 503 "model/component/ai/AICharacter.hx"
						this.removeCorpse(((global::model.component.ai.CorpseAI) (dynargs[0]) ));
						#line 503 "model/component/ai/AICharacter.hx"
						break;
					}
					
					
					default:
					{
						#line 1 "model/component/ai/AICharacter.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line 1 "model/component/ai/AICharacter.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds the seven field names before the base adds its own. Method names are not listed
		/// here.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 388 "model/component/ai/AICharacter.hx"
				baseArr.push("spawner");
				#line 387 "model/component/ai/AICharacter.hx"
				baseArr.push("rallyPoint");
				#line 447 "model/component/ai/AICharacter.hx"
				baseArr.push("memberRemovedSignaler");
				#line 443 "model/component/ai/AICharacter.hx"
				baseArr.push("formation");
				#line 386 "model/component/ai/AICharacter.hx"
				baseArr.push("leader");
				#line 384 "model/component/ai/AICharacter.hx"
				baseArr.push("corpses");
				#line 385 "model/component/ai/AICharacter.hx"
				baseArr.push("members");
				#line 388 "model/component/ai/AICharacter.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

/*
 * Tracks how many squad members this spawner has produced against a spawn limit, keeps them in a
 * squad, and manages a rally point entity and an optional rally area entity in the physics space.
 * onInit builds the squad and zeroes the count, so it must run before onAwaken, which binds the
 * signal handlers, registers with the sibling physics component's event sink and subscribes to
 * entity updates; onSleep undoes the bindings. onSpawn and onMemberRemoved keep the count, fire
 * the depleted or added signal when the count crosses the limit, and queue a HumanSpawnerEvent
 * with the limit and the remaining count. When the physics component enters a space,
 * onAddedToSpace creates the rally entities from their templates, and onRemovedFromSpace removes
 * them, rally point first. The remaining members read, write and invoke fields and methods by hash
 * for the dynamic runtime.
 */
using System;
using haxe.root;

namespace model.component.spawn{
	/// <summary>
	/// Implements IPhysicsCallbacks so the sibling physics component can call onAddedToSpace and
	/// onRemovedFromSpace once onAwaken has added this object to that component's listener sink.
	/// </summary>
	public class HumanSpawnerComponent : global::model.component.ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency, global::model.component.physics.IPhysicsCallbacks {
		/// <summary>
		/// Sets no fields at all, so signalers and refs stay null; __hx_createEmpty uses it to get
		/// an instance whose state is filled in afterwards.
		/// </summary>
		public HumanSpawnerComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Runs the shared initializer below, so an instance built this way has both signalers and
		/// two unlinked refs.
		/// </summary>
		public HumanSpawnerComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.spawn.HumanSpawnerComponent.__hx_ctor_model_component_spawn_HumanSpawnerComponent(this);
		}
		
		/// <summary>
		/// Base initialization runs first, then each signaler is created with this component as its
		/// owner. Both refs start with a null target, so get_rallyPoint returns null and
		/// onAddedToSpace will create a rally point.
		/// </summary>
		public static void __hx_ctor_model_component_spawn_HumanSpawnerComponent(global::model.component.spawn.HumanSpawnerComponent __temp_me649){
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me649);
			__temp_me649.spawnsDepletedSignaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me649) ), default(global::haxe.lang.Null<bool>));
			__temp_me649.spawnsAddedSignaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me649) ), default(global::haxe.lang.Null<bool>));
			__temp_me649.m_rallyPointRef = new global::model.component.physics.PhysicsRef(((global::model.component.physics.PhysicsComponent) (default(global::model.component.physics.PhysicsComponent)) ));
			__temp_me649.m_rallyAreaRef = new global::model.entity.ModelEntityRef(((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) ));
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.component.spawn.HumanSpawnerComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// The argument array is ignored; every instance starts from the parameterless constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.spawn.HumanSpawnerComponent();
		}
		
		/// <summary>
		/// Builds the reflection metadata. The keys of the inner object are the same hashes the
		/// reflection switches below use for spawnsDepletedSignaler, rallyPointTemplate,
		/// rallyAreaTemplate, m_physicsCom, spawnLimit, rallyPointRadius and spawnsAddedSignaler,
		/// so there is one metadata entry for each of these seven fields.
		/// </summary>
		static HumanSpawnerComponent() {
			object a = default(object);
			object b = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object c = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
			object d = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object e = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{});
			object f = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object g = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{});
			object h = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{});
			a = new global::haxe.lang.DynamicObject(new int[]{182270648, 436637856, 579816881, 587853708, 790199040, 1146778424, 1551824061}, new object[]{f, b, c, h, d, e, g}, new int[]{}, new double[]{});
			global::model.component.spawn.HumanSpawnerComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (a) )}, new int[]{}, new double[]{});
			// validate compares rallyPointRadius against this value, while its error message
			// repeats the literal 36 separately.
			global::model.component.spawn.HumanSpawnerComponent.MAX_RALLY_POINT_RADIUS = ((double) (36) );
		}
		
		
		/// <summary>
		/// A PhysicsRef counts as linked only when it holds a component and that component still
		/// has an entity. The rally point entity is returned only in that case, otherwise null; the
		/// same two-part check recurs throughout this class.
		/// </summary>
		public global::model.entity.ModelEntity get_rallyPoint() {
			bool a = default(bool);
			global::model.component.physics.PhysicsRef b = this.m_rallyPointRef;
			a = !(((b.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((b.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? true : false;
			if (a) {
				global::model.component.physics.PhysicsComponent c = default(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsRef d = this.m_rallyPointRef;
				// The check is repeated on a fresh read of the ref, so c is non-null whenever the
				// branch is taken.
				c = !(((d.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((d.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (d.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
				return ((global::model.entity.ModelEntity) (c.entity) );
			}
			
			return default(global::model.entity.ModelEntity);
		}
		
		
		/// <summary>
		/// Returns whatever entity the ref holds; onAddedToSpace stores it only when a rally area
		/// template is set, so the result is null without one.
		/// </summary>
		public global::model.entity.ModelEntity get_rallyArea() {
			return this.m_rallyAreaRef.entity;
		}
		
		
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		public virtual string validate() {
			// The valid range is 0 to MAX_RALLY_POINT_RADIUS (36) inclusive. The literal 36 in the
			// message must match it. A NaN radius passes both checks.
			if (( this.rallyPointRadius < 0 )) {
				return "rallyPointRadius must be non-negative";
			}
			
			if (( this.rallyPointRadius > global::model.component.spawn.HumanSpawnerComponent.MAX_RALLY_POINT_RADIUS )) {
				return ((string) (global::haxe.lang.Runtime.concat("rallyPointRadius cannot be greater than max: ", global::haxe.lang.Runtime.toString(((object) (36) )))) );
			}
			
			// Null is the success value; any string returned is a message for the caller.
			return null;
		}
		
		
		/// <summary>
		/// Reads squad, so it throws before onInit has created the squad. Returns null when the
		/// squad has no leader ref.
		/// </summary>
		public global::model.component.ai.MobAIComponent getSquadLeader() {
			if (!((this.squad.leader == default(global::model.entity.ModelComponentRef)))) {
				return ((global::model.component.ai.MobAIComponent) (this.squad.leader.component) );
			}
			
			return default(global::model.component.ai.MobAIComponent);
		}
		
		
		/// <summary>
		/// Collects the template dependencies of the rally point and, when its template is set, of
		/// the rally area into deps. The first failure is returned as an Error carrying the same
		/// message, and the rally area is not checked after a rally point failure.
		/// </summary>
		public virtual global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			global::model.Result a = global::model.entity.ModelEntity.getResourceDependencies(this.rallyPointTemplate, default(global::model.component.IResourceDependency), deps);
			// Index 0 carries an error message in params[0], which is rewrapped and returned.
			// Index 1 carries a Nothing value that is read and discarded, so execution falls
			// through to the next step.
			switch (a.index) {
				case 0:
				{
					string b = global::haxe.lang.Runtime.toString(a.@params[0]);
					return ((global::model.Result) (global::model.Result.Error(b)) );
				}
				
				
				case 1:
				{
					global::model.Nothing c = ((global::model.Nothing) (a.@params[0]) );
					global::model.Nothing d = c;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// A null rallyAreaTemplate means this spawner has no rally area, so it contributes
			// nothing here. onAddedToSpace uses the same null test.
			if (!(((this.rallyAreaTemplate == default(string))))) {
				global::model.Result e = global::model.entity.ModelEntity.getResourceDependencies(this.rallyAreaTemplate, default(global::model.component.IResourceDependency), deps);
				switch (e.index) {
					case 0:
					{
						string f = global::haxe.lang.Runtime.toString(e.@params[0]);
						return ((global::model.Result) (global::model.Result.Error(f)) );
					}
					
					
					case 1:
					{
						global::model.Nothing g = ((global::model.Nothing) (e.@params[0]) );
						global::model.Nothing h = g;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// The base initialization must succeed first; its error is passed up unchanged and the
		/// squad is not built.
		/// </summary>
		public override global::model.Result onInit() {
			global::model.Result a = base.onInit();
			switch (a.index) {
				case 0:
				{
					string b = global::haxe.lang.Runtime.toString(a.@params[0]);
					return ((global::model.Result) (global::model.Result.Error(b)) );
				}
				
				
				case 1:
				{
					global::model.Nothing c = ((global::model.Nothing) (a.@params[0]) );
					global::model.Nothing d = c;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// A fresh squad replaces any earlier one, and the count is reset, so re-initializing
			// discards the previous members and tallies.
			this.squad = new global::model.component.ai.Squad(((global::model.component.ai.formation.SquadFormation) (new global::model.component.ai.formation.SquadFormation(((double) (6) ), 3)) ));
			this.m_numSpawned = 0;
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// The base awaken must succeed before any binding happens; on its error nothing below
		/// runs.
		/// </summary>
		public override global::model.Result onAwaken() {
			global::model.Result a = base.onAwaken();
			switch (a.index) {
				case 0:
				{
					string b = global::haxe.lang.Runtime.toString(a.@params[0]);
					return ((global::model.Result) (global::model.Result.Error(b)) );
				}
				
				
				case 1:
				{
					global::model.Nothing c = ((global::model.Nothing) (a.@params[0]) );
					global::model.Nothing d = c;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// squad comes from onInit, so awakening without a prior onInit fails here.
			this.squad.awake(this);
			// Each signal is bound to one of this object's own methods. A member leaving the squad
			// runs onMemberRemoved, and this spawner's own depleted and added signals run
			// onDepleted and onReenabled. onSleep unbinds the same three.
			this.squad.memberRemovedSignaler.bindVoid(new global::haxe.lang.Closure(((object) (this) ), "onMemberRemoved", 406596551));
			this.spawnsDepletedSignaler.bindVoid(new global::haxe.lang.Closure(((object) (this) ), "onDepleted", 1472019722));
			this.spawnsAddedSignaler.bindVoid(new global::haxe.lang.Closure(((object) (this) ), "onReenabled", 551268367));
			// An entity without a physics component leaves m_physicsCom null, and then this
			// spawner gets no space callbacks.
			if (!(((this.m_physicsCom == default(global::model.component.physics.PhysicsComponent) )))) {
				global::utils.EventSink<object, object> e = this.m_physicsCom.m_eventSink;
				// While the sink is dispatching (m_dispatching non-zero) its listener list must
				// not change, so the add is deferred through m_toAdd. Removing from m_toRemove
				// also stops a removal queued in the same dispatch from undoing it.
				if (( e.m_dispatching == 0 )) {
					e.listeners.push(((object) (this) ));
				}
				 else {
					e.m_toAdd.push(((object) (this) ));
					e.m_toRemove.@remove(((object) (this) ));
				}
				
			}
			
			// Puts this component on the entity's update subscription list.
			this.entity.m_updateSubscriptions.push(this);
			bool f = default(bool);
			global::model.component.physics.PhysicsRef g = this.m_rallyPointRef;
			f = !(((g.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((g.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? true : false;
			// The squad's rally point is refreshed only when the rally point ref is already
			// linked; otherwise onAddedToSpace sets it later.
			if (f) {
				global::model.component.physics.PhysicsComponent h = default(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsRef i = this.m_rallyPointRef;
				h = !(((i.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((i.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (i.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
				this.squad.rallyPoint = global::model.component.physics.PhysicsTarget.PositionOf(h, default(global::model.component.physics.IEntityPositionResolver));
			}
			
			int j = default(int);
			// The remaining count is clamped at zero. With spawnLimit 5 and m_numSpawned 2 it is
			// 3. With spawnLimit 5 and m_numSpawned 7 the difference is -2, so 0 is reported.
			int k = (this.spawnLimit - this.m_numSpawned);
			if (( 0 > k )) {
				j = 0;
			}
			 else {
				j = k;
			}
			
			global::model.entity.ModelEntity l = this.entity;
			// Each event is stamped with the entity's current updateStamp and appended to the tail
			// of its singly linked event list. An empty list, with a null tail, makes the new
			// event both head and tail.
			global::model.entity.ModelEntityEvent m = ((global::model.entity.ModelEntityEvent) (new global::model.component.spawn.HumanSpawnerEvent(this.spawnLimit, j)) );
			m.stamp = l.updateStamp;
			m.next = default(global::model.entity.ModelEntityEvent);
			if (( l.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
				l.m_eventsHead = l.m_eventsTail = m;
			}
			 else {
				l.m_eventsTail.next = m;
				l.m_eventsTail = m;
			}
			
			// Queues one more identical HumanSpawnerEvent on this spawner's entity for each squad
			// member, so a squad of 3 adds 3 events after the first. The member refs are read but
			// not used.
			int n = 0;
			global::haxe.root.Array<object> o = this.squad.members;
			while (( n < ((int) (o.length) ) )) {
				global::model.entity.ModelComponentRef p = ((global::model.entity.ModelComponentRef) (o[n]) );
				n++;
				global::model.entity.ModelEntity q = this.entity;
				global::model.entity.ModelEntityEvent r = ((global::model.entity.ModelEntityEvent) (new global::model.component.spawn.HumanSpawnerEvent(this.spawnLimit, j)) );
				r.stamp = q.updateStamp;
				r.next = default(global::model.entity.ModelEntityEvent);
				if (( q.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
					q.m_eventsHead = q.m_eventsTail = r;
				}
				 else {
					q.m_eventsTail.next = r;
					q.m_eventsTail = r;
				}
				
			}
			
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Undoes the three signal bindings from onAwaken. Each call builds a new Closure with the
		/// same target, name and hash as the one that was bound.
		/// </summary>
		public override global::model.Result onSleep() {
			this.squad.memberRemovedSignaler.unbindVoid(new global::haxe.lang.Closure(((object) (this) ), "onMemberRemoved", 406596551));
			this.spawnsDepletedSignaler.unbindVoid(new global::haxe.lang.Closure(((object) (this) ), "onDepleted", 1472019722));
			this.spawnsAddedSignaler.unbindVoid(new global::haxe.lang.Closure(((object) (this) ), "onReenabled", 551268367));
			if (!(((this.m_physicsCom == default(global::model.component.physics.PhysicsComponent) )))) {
				global::utils.EventSink<object, object> a = this.m_physicsCom.m_eventSink;
				// This mirrors the deferred add in onAwaken. During dispatch the removal is queued
				// in m_toRemove, and any pending add of this object is cancelled.
				if (( a.m_dispatching == 0 )) {
					a.listeners.@remove(((object) (this) ));
				}
				 else {
					a.m_toRemove.push(((object) (this) ));
					a.m_toAdd.@remove(((object) (this) ));
				}
				
			}
			
			// The base sleep runs last, after this component has detached its own handlers.
			return base.onSleep();
		}
		
		
		/// <summary>
		/// Returns false while inactive or once the count reaches the limit. For example, with
		/// spawnLimit 3, a count of 2 allows spawning and a count of 3 does not.
		/// </summary>
		public virtual bool canSpawn() {
			return ( ! (( (this.inactive) || (( this.m_numSpawned >= this.spawnLimit ))) ) );
		}
		
		
		/// <summary>
		/// The equality test comes before the decrement so that only the step from full to one
		/// below full fires spawnsAddedSignaler. With spawnLimit 3, a count of 3 fires it and then
		/// drops to 2, giving remaining 1. A count of 4 fires nothing.
		/// </summary>
		public virtual void onMemberRemoved() {
			if (( this.m_numSpawned == this.spawnLimit )) {
				this.spawnsAddedSignaler.dispatch(default(global::haxe.lang.Null<object>), default(object));
			}
			
			this.m_numSpawned--;
			// Same clamped remaining count as in onAwaken, taken after the decrement.
			int a = default(int);
			int b = (this.spawnLimit - this.m_numSpawned);
			if (( 0 > b )) {
				a = 0;
			}
			 else {
				a = b;
			}
			
			global::model.entity.ModelEntity c = this.entity;
			global::model.entity.ModelEntityEvent d = ((global::model.entity.ModelEntityEvent) (new global::model.component.spawn.HumanSpawnerEvent(this.spawnLimit, a)) );
			d.stamp = c.updateStamp;
			d.next = default(global::model.entity.ModelEntityEvent);
			if (( c.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
				c.m_eventsHead = c.m_eventsTail = d;
			}
			 else {
				c.m_eventsTail.next = d;
				c.m_eventsTail = d;
			}
			
		}
		
		
		/// <summary>
		/// The count is raised before canSpawn is asked, so the spawn that reaches the limit fires
		/// the depleted signal. With spawnLimit 3 and a count of 2 the count becomes 3, canSpawn is
		/// false, the signal fires and remaining is 0. Because canSpawn also checks inactive, every
		/// spawn while inactive fires it too.
		/// </summary>
		public virtual void onSpawn(global::model.component.ai.MobAIComponent newMember) {
			this.m_numSpawned++;
			this.squad.addMember(newMember);
			if (( ! (this.canSpawn()) )) {
				this.spawnsDepletedSignaler.dispatch(default(global::haxe.lang.Null<object>), default(object));
			}
			
			int a = default(int);
			int b = (this.spawnLimit - this.m_numSpawned);
			if (( 0 > b )) {
				a = 0;
			}
			 else {
				a = b;
			}
			
			global::model.entity.ModelEntity c = this.entity;
			global::model.entity.ModelEntityEvent d = ((global::model.entity.ModelEntityEvent) (new global::model.component.spawn.HumanSpawnerEvent(this.spawnLimit, a)) );
			d.stamp = c.updateStamp;
			d.next = default(global::model.entity.ModelEntityEvent);
			if (( c.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
				c.m_eventsHead = c.m_eventsTail = d;
			}
			 else {
				c.m_eventsTail.next = d;
				c.m_eventsTail = d;
			}
			
		}
		
		
		/// <summary>
		/// Bound to spawnsDepletedSignaler in onAwaken; it does nothing here.
		/// </summary>
		public virtual void onDepleted() {
		}
		
		
		/// <summary>
		/// Bound to spawnsAddedSignaler in onAwaken; it does nothing here.
		/// </summary>
		public virtual void onReenabled() {
		}
		
		
		/// <summary>
		/// Stores the flag, which canSpawn reads, and queues a ScaleGameObjectEvent on the
		/// spawner's entity with a scale of 0 when inactive and 1 when active; 0.5 is passed as its
		/// second argument.
		/// </summary>
		public virtual void setInactive(bool inactive) {
			this.inactive = inactive;
			int a = default(int);
			if (inactive) {
				a = 0;
			}
			 else {
				a = 1;
			}
			
			global::model.entity.ModelEntity b = this.entity;
			global::model.entity.ModelEntityEvent c = ((global::model.entity.ModelEntityEvent) (global::model.events.ScaleGameObjectEvent.alloc(a, ((double) (0.5) ), new global::haxe.lang.Null<bool>(false, true))) );
			c.stamp = b.updateStamp;
			c.next = default(global::model.entity.ModelEntityEvent);
			if (( b.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
				b.m_eventsHead = b.m_eventsTail = c;
			}
			 else {
				b.m_eventsTail.next = c;
				b.m_eventsTail = c;
			}
			
			// Only deactivating queues ForceHideSquadPickEvent; reactivating sends no matching
			// event.
			if (inactive) {
				global::model.entity.ModelEntity d = this.entity;
				global::model.entity.ModelEntityEvent e = new global::model.entity.ModelEntityEvent("ForceHideSquadPickEvent");
				e.stamp = d.updateStamp;
				e.next = default(global::model.entity.ModelEntityEvent);
				if (( d.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
					d.m_eventsHead = d.m_eventsTail = e;
				}
				 else {
					d.m_eventsTail.next = e;
					d.m_eventsTail = e;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fails when no rally point is linked, then moves it with setFixedPosition and passes up
		/// that call's error. On success each squad member gets a rally_point_changed signal
		/// carrying the rally point's physics component.
		/// </summary>
		public virtual global::model.Result setRallyPoint(global::math.Vec2D pos) {
			bool a = default(bool);
			global::model.component.physics.PhysicsRef b = this.m_rallyPointRef;
			a = !(((b.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((b.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? true : false;
			if (!(a)) {
				return ((global::model.Result) (global::model.Result.Error("This human spawner doesn\'t have a rally point")) );
			}
			
			global::model.component.physics.PhysicsComponent c = default(global::model.component.physics.PhysicsComponent);
			global::model.component.physics.PhysicsRef d = this.m_rallyPointRef;
			c = !(((d.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((d.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (d.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
			global::model.Result e = c.setFixedPosition(pos);
			switch (e.index) {
				case 0:
				{
					string f = global::haxe.lang.Runtime.toString(e.@params[0]);
					return ((global::model.Result) (global::model.Result.Error(f)) );
				}
				
				
				case 1:
				{
					global::model.Nothing g = ((global::model.Nothing) (e.@params[0]) );
					global::model.Nothing h = g;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			global::model.component.ai.MobAIComponent i = default(global::model.component.ai.MobAIComponent);
			if (!(((this.squad.leader == default(global::model.entity.ModelComponentRef) )))) {
				i = ((global::model.component.ai.MobAIComponent) (this.squad.leader.component) );
			}
			 else {
				i = default(global::model.component.ai.MobAIComponent);
			}
			
			// The leader is signalled first, when there is one.
			if (!(((i == default(global::model.component.ai.MobAIComponent) )))) {
				global::model.component.physics.PhysicsComponent k = default(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsRef l = this.m_rallyPointRef;
				k = !(((l.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((l.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (l.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
				i.postEvent(((global::statemachine.StateMEvent) (new global::statemachine.StateMSignalEvent("rally_point_changed", ((object) (k) ), default(object))) ));
			}
			
			int m = 0;
			global::haxe.root.Array<object> n = this.squad.members;
			while (( m < ((int) (n.length) ) )) {
				global::model.entity.ModelComponentRef o = ((global::model.entity.ModelComponentRef) (n[m]) );
				m++;
				global::model.component.ai.MobAIComponent p = ((global::model.component.ai.MobAIComponent) (o.component) );
				// The loop skips member refs whose component is null and skips the leader, who was
				// already signalled, so each living member receives the event once.
				if (! (((p == default(global::model.component.ai.MobAIComponent) ) || ( ((object) (p) ) == ((object) (i) ))) )) {
					global::model.component.physics.PhysicsComponent q = default(global::model.component.physics.PhysicsComponent);
					global::model.component.physics.PhysicsRef r = this.m_rallyPointRef;
					q = !(((r.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((r.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (r.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
					p.postEvent(((global::statemachine.StateMEvent) (new global::statemachine.StateMSignalEvent("rally_point_changed", ((object) (q) ), default(object))) ));
				}
				
			}
			
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// The four collision and sensor callbacks required by IPhysicsCallbacks do nothing for
		/// this component.
		/// </summary>
		public virtual void onCollisionStart(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsComponent other) {
		}
		
		
		public virtual void onCollisionStop(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsComponent other) {
		}
		
		
		public virtual void onSensorEntered(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsSensor sensor, global::model.component.physics.PhysicsComponent collider) {
		}
		
		
		public virtual void onSensorLeft(global::model.component.physics.PhysicsComponent from, global::model.component.physics.PhysicsSensor sensor, global::model.component.physics.PhysicsComponent collider) {
		}
		
		
		/// <summary>
		/// Runs only when no rally point is linked, so a spawner that already has one keeps it. c
		/// is the spawner's body position, taken before any entity is created, and both rally
		/// entities are placed there with a last argument of 0.
		/// </summary>
		public virtual void onAddedToSpace(global::model.component.physics.PhysicsComponent from) {
			bool a = default(bool);
			global::model.component.physics.PhysicsRef b = this.m_rallyPointRef;
			a = !(((b.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((b.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? true : false;
			if (!(a)) {
				global::math.Vec2D c = this.m_physicsCom.body.position;
				global::model.entity.ModelEntity d = default(global::model.entity.ModelEntity);
				global::model.Result e = this.m_physicsCom.space.createAndAddEntityAt(this.rallyPointTemplate, null, null, c, ((double) (0) ));
				// If creation fails, the method returns at once. Then no rally area is made, and
				// the squad's rally point and formation origin stay as they were.
				switch (e.index) {
					case 0:
					{
						string f = global::haxe.lang.Runtime.toString(e.@params[0]);
						d = default(global::model.entity.ModelEntity);
						return;
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity g = ((global::model.entity.ModelEntity) (e.@params[0]) );
						d = g;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.physics.PhysicsRef h = this.m_rallyPointRef;
				global::model.component.physics.PhysicsComponent i = default(global::model.component.physics.PhysicsComponent);
				global::System.Type k = typeof(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsComponent l = default(global::model.component.physics.PhysicsComponent);
				global::System.Type m = k;
				// The entity's type map is checked first. getComponent_ is the fallback when the
				// PhysicsComponent type has no entry there.
				if (d.m_componentTypeMap.exists(((global::System.Type) (m) ))) {
					global::haxe.lang.Null<object> w = d.m_componentTypeMap.get(((global::System.Type) (m) ));
					l = ((global::model.component.physics.PhysicsComponent) (((global::model.component.ModelComponent) (w.value) )) );
				}
				 else {
					l = ((global::model.component.physics.PhysicsComponent) (d.getComponent_<object>(((global::System.Type) (k) ))) );
				}
				
				i = l;
				// Relinks only when the found component differs from the current target. unlink
				// runs first, and the new link is made only when the component exists and already
				// belongs to a space. The ref joins the component's event sink, deferred during
				// dispatch the same way as in onAwaken.
				if (( ((object) (i) ) != ((object) (h.m_obj.component) ) )) {
					h.unlink();
					if (( ! (( ( i == default(global::model.component.physics.PhysicsComponent) ) || ( ((object) (i.space) ) == ((object) (default(global::model.component.space.SpaceComponent) )) )) ) )) {
						h.m_obj.component = i;
						global::utils.EventSink<object, object> n = i.m_eventSink;
						if (( n.m_dispatching == 0 )) {
							n.listeners.push(((object) (h) ));
						}
						 else {
							n.m_toAdd.push(((object) (h) ));
							n.m_toRemove.@remove(((object) (h) ));
						}
						
					}
					
				}
				
				global::model.component.physics.PhysicsComponent o = default(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsRef p = this.m_rallyPointRef;
				o = !(((p.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((p.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (p.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
				// If the link above did not take, PositionOf receives a null component together
				// with no position resolver.
				this.squad.rallyPoint = global::model.component.physics.PhysicsTarget.PositionOf(o, default(global::model.component.physics.IEntityPositionResolver));
				// The formation origin is the spawner's own body position, not the rally point's.
				this.squad.formation.setOrigin(this.m_physicsCom.body.position, ((double) (0) ));
				if (!(((this.rallyAreaTemplate == default(string))))) {
					global::model.entity.ModelEntity q = default(global::model.entity.ModelEntity);
					global::model.Result r = this.m_physicsCom.space.createAndAddEntityAt(this.rallyAreaTemplate, null, null, c, ((double) (0) ));
					switch (r.index) {
						case 0:
						{
							string s = global::haxe.lang.Runtime.toString(r.@params[0]);
							q = default(global::model.entity.ModelEntity);
							return;
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity t = ((global::model.entity.ModelEntity) (r.@params[0]) );
							q = t;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// The rally area entity gets a ScaleGameObjectEvent with rallyPointRadius as
					// its first argument and 0 as its second. It is queued on that entity's event
					// list before the entity is stored in m_rallyAreaRef.
					global::model.entity.ModelEntityEvent u = ((global::model.entity.ModelEntityEvent) (global::model.events.ScaleGameObjectEvent.alloc(this.rallyPointRadius, ((double) (0) ), default(global::haxe.lang.Null<bool>))) );
					u.stamp = q.updateStamp;
					u.next = default(global::model.entity.ModelEntityEvent);
					if (( q.m_eventsTail == default(global::model.entity.ModelEntityEvent) )) {
						q.m_eventsHead = q.m_eventsTail = u;
					}
					 else {
						q.m_eventsTail.next = u;
						q.m_eventsTail = u;
					}
					
					this.m_rallyAreaRef.entity = q;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Removes the rally point entity when it is linked and passes a callback that then removes
		/// the rally area. With no rally point, the rally area is removed directly, but only while
		/// it exists and is Awake.
		/// </summary>
		public virtual void onRemovedFromSpace(global::model.component.physics.PhysicsComponent from) {
			global::model.component.spawn.HumanSpawnerComponent a = this;
			bool b = default(bool);
			global::model.component.physics.PhysicsRef c = a.m_rallyPointRef;
			b = !(((c.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((c.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? true : false;
			if (b) {
				global::model.component.physics.PhysicsComponent d = default(global::model.component.physics.PhysicsComponent);
				global::model.component.physics.PhysicsRef e = a.m_rallyPointRef;
				d = !(((e.m_obj.component == default(global::model.component.physics.PhysicsComponent) )) || (((e.m_obj.component.entity == default(global::model.entity.ModelEntity) )))) ? ((global::model.component.physics.PhysicsComponent) (e.m_obj.component) ) : default(global::model.component.physics.PhysicsComponent);
				a.m_physicsCom.space.removeEntity(((string) (d.entity.instanceID) ), default(global::haxe.lang.Null<bool>), new global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_223__Fun(((global::model.component.spawn.HumanSpawnerComponent) (a) )));
			}
			 else if (( ( a.m_rallyAreaRef.entity != default(global::model.entity.ModelEntity) ) && (( a.m_rallyAreaRef.entity.state == global::model.entity.EntityState.Awake )) )) {
				global::model.component.space.SpaceComponent n = a.m_physicsCom.space;
				string o = a.m_rallyAreaRef.entity.instanceID;
				global::haxe.lang.Null<bool> p = default(global::haxe.lang.Null<bool>);
				global::haxe.lang.Function q = default(global::haxe.lang.Function);
				// The callback ignores its argument, so one instance is cached in a static field
				// and reused on every call.
				if (( global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun.__hx_current != default(global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun) )) {
					q = ((global::haxe.lang.Function) (global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun.__hx_current) );
				}
				 else {
					q = ((global::haxe.lang.Function) (new global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun()) );
					global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun.__hx_current = ((global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun) (q) );
				}
				
				n.removeEntity(o, p, q);
			}
			
		}
		
		
		/// <summary>
		/// Caches the sibling PhysicsComponent using the same type-map lookup with getComponent_
		/// fallback as onAddedToSpace. The result is null when the entity has no such component,
		/// and onAwaken and onSleep check for that.
		/// </summary>
		public override void initializeSiblingReferences() {
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity a = this.entity;
			global::System.Type b = typeof(global::model.component.physics.PhysicsComponent);
			global::model.component.physics.PhysicsComponent c = default(global::model.component.physics.PhysicsComponent);
			global::System.Type d = b;
			if (a.m_componentTypeMap.exists(((global::System.Type) (d) ))) {
				c = ((global::model.component.physics.PhysicsComponent) (((global::model.component.ModelComponent) (a.m_componentTypeMap.get(((global::System.Type) (d) )).value) )) );
			}
			 else {
				c = ((global::model.component.physics.PhysicsComponent) (a.getComponent_<object>(((global::System.Type) (b) ))) );
			}
			
			this.m_physicsCom = ((global::model.component.physics.PhysicsComponent) (c) );
		}
		
		
		/// <summary>
		/// The base release runs first, then the cached physics component is dropped so no stale
		/// sibling is kept.
		/// </summary>
		public override void releaseSiblingReferences() {
			base.releaseSiblingReferences();
			this.m_physicsCom = ((global::model.component.physics.PhysicsComponent) (default(global::model.component.physics.PhysicsComponent)) );
		}
		
		
		/// <summary>
		/// Handles the three numeric fields. Values for the two int fields are cast from double,
		/// which truncates toward zero, so 2.9 stores 2 and -2.9 stores -2. Other hashes go to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 539161478:
				{
					this.m_numSpawned = ((int) (value) );
					return value;
				}
				
				
				case 1146778424:
				{
					this.rallyPointRadius = value;
					return value;
				}
				
				
				case 790199040:
				{
					this.spawnLimit = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Assigns a field by its name hash, converting the value to the field's type. rallyArea
		/// and rallyPoint have no case here, so writing them goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 587853708:
				{
					this.m_physicsCom = ((global::model.component.physics.PhysicsComponent) (value) );
					return value;
				}
				
				
				case 324172174:
				{
					this.m_rallyAreaRef = ((global::model.entity.ModelEntityRef) (value) );
					return value;
				}
				
				
				case 1578762267:
				{
					this.m_rallyPointRef = ((global::model.component.physics.PhysicsRef) (value) );
					return value;
				}
				
				
				case 539161478:
				{
					this.m_numSpawned = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1551824061:
				{
					this.spawnsAddedSignaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
					return value;
				}
				
				
				case 182270648:
				{
					this.spawnsDepletedSignaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
					return value;
				}
				
				
				case 35581626:
				{
					this.squad = ((global::model.component.ai.Squad) (value) );
					return value;
				}
				
				
				case 1781536619:
				{
					this.inactive = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1146778424:
				{
					this.rallyPointRadius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 790199040:
				{
					this.spawnLimit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 579816881:
				{
					this.rallyAreaTemplate = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 436637856:
				{
					this.rallyPointTemplate = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this object, and field hashes return the
		/// current value. rallyArea and rallyPoint are computed through their getters on each read
		/// rather than stored.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 310402083:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "releaseSiblingReferences", 310402083);
				}
				
				
				case 1910394:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "initializeSiblingReferences", 1910394);
				}
				
				
				case 266661499:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onRemovedFromSpace", 266661499);
				}
				
				
				case 866100266:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onAddedToSpace", 866100266);
				}
				
				
				case 1822141792:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onSensorLeft", 1822141792);
				}
				
				
				case 1003205566:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onSensorEntered", 1003205566);
				}
				
				
				case 873876725:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onCollisionStop", 873876725);
				}
				
				
				case 1600285711:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onCollisionStart", 1600285711);
				}
				
				
				case 391935112:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "setRallyPoint", 391935112);
				}
				
				
				case 445702445:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "setInactive", 445702445);
				}
				
				
				case 551268367:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onReenabled", 551268367);
				}
				
				
				case 1472019722:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onDepleted", 1472019722);
				}
				
				
				case 396639388:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onSpawn", 396639388);
				}
				
				
				case 406596551:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onMemberRemoved", 406596551);
				}
				
				
				case 1878646795:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "canSpawn", 1878646795);
				}
				
				
				case 352476024:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onSleep", 352476024);
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onAwaken", 1835612744);
				}
				
				
				case 1749369807:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "onInit", 1749369807);
				}
				
				
				case 23229837:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "getResourceDependencies", 23229837);
				}
				
				
				case 1782446189:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "getSquadLeader", 1782446189);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "validate", 82038934);
				}
				
				
				case 1835322926:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_rallyArea", 1835322926);
				}
				
				
				case 1809432207:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_rallyPoint", 1809432207);
				}
				
				
				case 587853708:
				{
					return ((object) (this.m_physicsCom) );
				}
				
				
				case 324172174:
				{
					return ((object) (this.m_rallyAreaRef) );
				}
				
				
				case 1578762267:
				{
					return ((object) (this.m_rallyPointRef) );
				}
				
				
				case 539161478:
				{
					return ((object) (this.m_numSpawned) );
				}
				
				
				case 1551824061:
				{
					return ((object) (this.spawnsAddedSignaler) );
				}
				
				
				case 182270648:
				{
					return ((object) (this.spawnsDepletedSignaler) );
				}
				
				
				case 35581626:
				{
					return ((object) (this.squad) );
				}
				
				
				case 738261591:
				{
					return this.get_rallyArea();
				}
				
				
				case 1977890374:
				{
					return this.get_rallyPoint();
				}
				
				
				case 1781536619:
				{
					return ((object) (this.inactive) );
				}
				
				
				case 1146778424:
				{
					return ((object) (this.rallyPointRadius) );
				}
				
				
				case 790199040:
				{
					return ((object) (this.spawnLimit) );
				}
				
				
				case 579816881:
				{
					return ((object) (this.rallyAreaTemplate) );
				}
				
				
				case 436637856:
				{
					return ((object) (this.rallyPointTemplate) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path for the same three fields that __hx_setField_f writes; ints are
		/// widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 539161478:
				{
					return ((double) (this.m_numSpawned) );
				}
				
				
				case 1146778424:
				{
					return ((double) (this.rallyPointRadius) );
				}
				
				
				case 790199040:
				{
					return ((double) (this.spawnLimit) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The five lifecycle methods are routed through slowCallField. Methods that return nothing
		/// break out of the switch and end at the final return, so their dynamic call yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1910394:
				case 310402083:
				case 352476024:
				case 1749369807:
				case 1835612744:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 266661499:
				{
					this.onRemovedFromSpace(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 866100266:
				{
					this.onAddedToSpace(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 1822141792:
				{
					this.onSensorLeft(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsSensor) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ));
					break;
				}
				
				
				case 1003205566:
				{
					this.onSensorEntered(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsSensor) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ));
					break;
				}
				
				
				case 873876725:
				{
					this.onCollisionStop(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ));
					break;
				}
				
				
				case 1600285711:
				{
					this.onCollisionStart(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ));
					break;
				}
				
				
				case 391935112:
				{
					return ((object) (this.setRallyPoint(((global::math.Vec2D) (dynargs[0]) ))) );
				}
				
				
				case 445702445:
				{
					this.setInactive(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 551268367:
				{
					this.onReenabled();
					break;
				}
				
				
				case 1472019722:
				{
					this.onDepleted();
					break;
				}
				
				
				case 396639388:
				{
					this.onSpawn(((global::model.component.ai.MobAIComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 406596551:
				{
					this.onMemberRemoved();
					break;
				}
				
				
				case 1878646795:
				{
					return ((object) (this.canSpawn()) );
				}
				
				
				case 23229837:
				{
					return ((object) (this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ))) );
				}
				
				
				case 1782446189:
				{
					return this.getSquadLeader();
				}
				
				
				case 82038934:
				{
					return this.validate();
				}
				
				
				case 1835322926:
				{
					return this.get_rallyArea();
				}
				
				
				case 1809432207:
				{
					return this.get_rallyPoint();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names, including the computed rallyArea and rallyPoint, before
		/// the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_physicsCom");
			baseArr.push("m_rallyAreaRef");
			baseArr.push("m_rallyPointRef");
			baseArr.push("m_numSpawned");
			baseArr.push("spawnsAddedSignaler");
			baseArr.push("spawnsDepletedSignaler");
			baseArr.push("squad");
			baseArr.push("rallyArea");
			baseArr.push("rallyPoint");
			baseArr.push("inactive");
			baseArr.push("rallyPointRadius");
			baseArr.push("spawnLimit");
			baseArr.push("rallyAreaTemplate");
			baseArr.push("rallyPointTemplate");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The sibling physics component set in initializeSiblingReferences; it supplies the body
		/// position and space for the rally entities and receives this object as a listener.
		/// </summary>
		public global::model.component.physics.PhysicsComponent m_physicsCom;
		
		public global::model.entity.ModelEntityRef m_rallyAreaRef;
		
		/// <summary>
		/// Link to the rally point's physics component; it is linked only while that component
		/// exists, belongs to a space and has an entity.
		/// </summary>
		public global::model.component.physics.PhysicsRef m_rallyPointRef;
		
		/// <summary>
		/// Raised by onSpawn and lowered by onMemberRemoved. Nothing clamps it, which is why the
		/// remaining count is clamped wherever it is reported.
		/// </summary>
		public int m_numSpawned;
		
		/// <summary>
		/// Fired by onMemberRemoved when the count leaves the limit.
		/// </summary>
		public global::hsl.Signaler<object> spawnsAddedSignaler;
		
		/// <summary>
		/// Fired by onSpawn whenever canSpawn becomes or stays false.
		/// </summary>
		public global::hsl.Signaler<object> spawnsDepletedSignaler;
		
		public global::model.component.ai.Squad squad;
		
		public bool inactive;
		
		/// <summary>
		/// validate accepts values from 0 to MAX_RALLY_POINT_RADIUS; onAddedToSpace passes it to
		/// the rally area's scale event.
		/// </summary>
		public double rallyPointRadius;
		
		public int spawnLimit;
		
		/// <summary>
		/// Null means no rally area is created, and none is listed in the resource dependencies.
		/// </summary>
		public string rallyAreaTemplate;
		
		public string rallyPointTemplate;
		
		public static object __meta__;
		
		public static double MAX_RALLY_POINT_RADIUS;
		
	}
	
	
	/// <summary>
	/// Completion callback for removing the rally area after the rally point is gone. It ignores
	/// its argument and returns null, so one cached instance in __hx_current is shared by every
	/// spawner.
	/// </summary>
	public class HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0 : global::haxe.lang.Function {
		
		public HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0() : base(((int) (1) ), ((int) (0) )) {
		}
		
		
		/// <summary>
		/// When the dynamic argument is the runtime's undefined marker, the float argument is boxed
		/// and used instead. The resulting Result is not inspected.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( ( ((object) (__fn_dyn1) ) == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			global::model.Result b = a;
			return null;
		}
		
		
		public static global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0 __hx_current;
		
	}
	
	
	/// <summary>
	/// Completion callback for removing the rally point entity. It holds the spawner in _g so it
	/// can remove the rally area afterwards.
	/// </summary>
	public class HumanSpawnerComponent_onRemovedFromSpace_223__Fun : global::haxe.lang.Function {
		
		public HumanSpawnerComponent_onRemovedFromSpace_223__Fun(global::model.component.spawn.HumanSpawnerComponent _g) : base(((int) (1) ), ((int) (0) )) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( ( ((object) (__fn_dyn1) ) == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			global::model.Result b = a;
			// The rally area is checked again when the callback runs, and is removed only if it
			// still exists and is Awake. Otherwise nothing more happens.
			if (( ( this._g.m_rallyAreaRef.entity != default(global::model.entity.ModelEntity) ) && (( this._g.m_rallyAreaRef.entity.state == global::model.entity.EntityState.Awake )) )) {
				global::model.component.space.SpaceComponent f = this._g.m_physicsCom.space;
				string g = this._g.m_rallyAreaRef.entity.instanceID;
				global::haxe.lang.Null<bool> h = default(global::haxe.lang.Null<bool>);
				global::haxe.lang.Function i = default(global::haxe.lang.Function);
				if (( global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0.__hx_current != default(global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0) )) {
					i = ((global::haxe.lang.Function) (global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0.__hx_current) );
				}
				 else {
					i = ((global::haxe.lang.Function) (new global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0()) );
					global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0.__hx_current = ((global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun_0) (i) );
				}
				
				f.removeEntity(g, h, i);
			}
			
			return null;
		}
		
		
		public global::model.component.spawn.HumanSpawnerComponent _g;
		
	}
	
	
	/// <summary>
	/// Completion callback for removing the rally area when the spawner has no rally point; like
	/// the others it ignores its Result, and its single instance is cached in __hx_current.
	/// </summary>
	public class HumanSpawnerComponent_onRemovedFromSpace_226__Fun : global::haxe.lang.Function {
		
		public HumanSpawnerComponent_onRemovedFromSpace_226__Fun() : base(((int) (1) ), ((int) (0) )) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = ( ( ((object) (__fn_dyn1) ) == ((object) (global::haxe.lang.Runtime.undefined) ) ) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			global::model.Result b = a;
			return null;
		}
		
		
		public static global::model.component.spawn.HumanSpawnerComponent_onRemovedFromSpace_226__Fun __hx_current;
		
	}
}

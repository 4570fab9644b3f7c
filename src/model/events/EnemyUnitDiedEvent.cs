/*
 * A pooled event that carries one integer, timeLeft, on top of ModelEntityEvent. Callers get an
 * instance from alloc, which pops one from the static s_pool or builds a new one, and hand it back
 * with free. The other overrides let the Haxe runtime read and set timeLeft and call free by name.
 */
using model.entity;
using haxe.lang;
using haxe.root;
using model.events;

namespace model.events{
	public sealed class EnemyUnitDiedEvent : ModelEntityEvent{
		/// <summary>
		/// This constructor sets no fields. __hx_createEmpty uses it, so the base constructor
		/// helper never runs for such an instance.
		/// </summary>
		public EnemyUnitDiedEvent(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public EnemyUnitDiedEvent() : base(EmptyObject.EMPTY){
			EnemyUnitDiedEvent.__hx_ctor_model_events_EnemyUnitDiedEvent(this);
		}
		
		
		public static new object __hx_createEmpty(){
			return new EnemyUnitDiedEvent(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr){
			return new EnemyUnitDiedEvent();
		}
		
		
		/// <summary>
		/// When the pool is not empty, the most recently freed instance is reused; otherwise a new
		/// one is allocated. timeLeft is set on every path, so a reused instance never keeps its
		/// old value.
		/// </summary>
		public static EnemyUnitDiedEvent alloc(int timeLeft){
			EnemyUnitDiedEvent a = default(EnemyUnitDiedEvent);
			if (( EnemyUnitDiedEvent.s_pool.length > 0 )) {
				a = ( (EnemyUnitDiedEvent) ( EnemyUnitDiedEvent.s_pool.pop().value ) );
			}
			else {
				a = new EnemyUnitDiedEvent();
			}
			
			a.timeLeft = timeLeft;
			return a;
		}
		
		
		public void free(){
			// Nothing is reset here because alloc overwrites timeLeft. Do not use the instance
			// after this call, since a later alloc may hand it out again.
			EnemyUnitDiedEvent.s_pool.push(this);
		}
		
		
		public static Array<object> s_pool;
		
		public int timeLeft;
		
		
		static EnemyUnitDiedEvent(){
			EnemyUnitDiedEvent.s_pool = new Array<object>();
		}
		
		
		public static void __hx_ctor_model_events_EnemyUnitDiedEvent(EnemyUnitDiedEvent __temp_me727){
			ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me727, "EnemyUnitDiedEvent");
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			if (( hash == 1745980084 )) {
				// A double that comes in through the numeric setter is converted to int before it
				// is stored.
				this.timeLeft = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
				return value;
			}
			else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			if (( hash == 1745980084 )) {
				this.timeLeft = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1136827564:
				{
					// Reading free by name returns a bound Closure instead of calling it;
					// __hx_invokeField makes the call.
					return new Closure(this, "free", 1136827564);
				}
				
				
				case 1745980084:
				{
					return this.timeLeft;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			if (( hash == 1745980084 )) {
				return ((double) (this.timeLeft) );
			}
			else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, Array dynargs){
			if (( hash == 1136827564 )) {
				this.free();
			}
			else {
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("timeLeft");
			base.__hx_getFields(baseArr);
		}
		
	}
}

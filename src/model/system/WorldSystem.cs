/*
 * Looks up the session's world entity and answers queries about its locations, POI schedule timing
 * and the fixed solo campaign order. Each answer is a Result whose index 0 carries an error
 * message and whose index 1 carries a value. Every instance query repeats the same steps: get the
 * session service from ServiceLocator, call getWorld, take the WorldComponent from the world
 * entity, then ask that component or its schedule. loadWorld is the asynchronous path. It fetches
 * the world entity by key and checks that it has a WorldComponent. It then lets that component
 * process its messages, and only after that hands the entity to the caller's callback, through two
 * chained function objects that share one array slot. The remaining overrides let the Haxe runtime
 * read, write, list and invoke members by field hash.
 */
using System;
using haxe.root;

namespace model.system
{
	/// <summary>
	/// loadWorld reports its outcome through the callback it is given rather than through a return
	/// value; all the other instance queries return a Result directly.
	/// </summary>
	public class WorldSystem : System, continuation.Async, haxe.lang.IHxObject
	{
		/// <summary>
		/// Fixed order of the solo campaign locations. getPrevSoloTID treats it as a ring, so the
		/// entry before the first one is the last one. Matching is by string equality and stops at
		/// the first equal entry.
		/// </summary>
		public static Array<object> SOLO_CAMPAIGN = new Array<object>(new object[]{"poi_san_francisco", "poi_vancouver", "poi_new_orleans", "poi_mexico_city", "poi_lima", "poi_rio_de_janeiro", "poi_cape_town", "poi_nairobi", "poi_dakar", "poi_cairo", "poi_istanbul", "poi_moscow", "poi_mumbai", "poi_bangkok", "poi_jakarta", "poi_manila"});
		public static model.system.WorldSystem m_instance;
		/// <summary>
		/// Sets the shared static m_instance back to null; this is the only method in the class
		/// that writes the field.
		/// </summary>
		public static void reset()
		{
			model.system.WorldSystem.m_instance = ((model.system.WorldSystem)(null) );
		}
		
		
		/// <summary>
		/// Walks SOLO_CAMPAIGN in order, keeping the last entry that did not match, and stops at
		/// the first entry equal to locationTID; if none matches, the result is an Error naming the
		/// location. Example: "poi_vancouver" stops at index 1 with prevTID "poi_san_francisco".
		/// </summary>
		public static Result getPrevSoloTID(string locationTID)
		{
			bool found = ( false );
			string prevTID = ( default(string) );
			{
				int _g = ( 0 );
				Array<object> _g1 = ( model.system.WorldSystem.SOLO_CAMPAIGN );
				while (( _g < _g1.length ))
				{
					string tID = ( global::haxe.lang.Runtime.toString(_g1[_g]) );
					_g = ( _g + 1 );
					if (global::haxe.lang.Runtime.eq(locationTID, tID))
					{
						found = ( true );
						break;
					}
					 else 
					{
						prevTID = ( tID );
					}
				}
			}
			if ( ! (found) )
			{
				return Result.Error(( ( "Location " + global::haxe.lang.Runtime.toString(locationTID) ) + " not found in Solo Campaign" ));
			}
			// A null prevTID means the match was the first entry, so the answer wraps to the last
			// entry. Example: "poi_san_francisco" gives "poi_manila".
			if (global::haxe.lang.Runtime.eq(prevTID, default(string)))
			{
				Array<object> this1 = ( model.system.WorldSystem.SOLO_CAMPAIGN );
				prevTID = ( global::haxe.lang.Runtime.toString(this1[(this1.length - 1)]) );
			}
			return Result.Success(prevTID);
		}
		
		/// <summary>
		/// Created by the normal constructor; it stays null on instances built through the
		/// EmptyObject constructor.
		/// </summary>
		public hsl.Signaler<object> signaler;
		/// <summary>
		/// Skips field initialization, so signaler is left unset; __hx_createEmpty uses this path.
		/// </summary>
		public WorldSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public WorldSystem() 
		{
			global::model.system.WorldSystem.__hx_ctor_model_system_WorldSystem(this);
		}
		
		
		/// <summary>
		/// Gives the instance a DirectSignaler, built with the instance itself and an empty
		/// nullable bool. This is the only place the shown code creates signaler.
		/// </summary>
		public static void __hx_ctor_model_system_WorldSystem(model.system.WorldSystem __temp_me1013){
			{
				__temp_me1013.signaler = new hsl.DirectSignaler<object>(((object)(__temp_me1013) ), ((global::haxe.lang.Null<bool>) default(global::haxe.lang.Null<bool>)) );
			}
		}
		
		
		public static object __hx_createEmpty()
		{
			return new model.system.WorldSystem(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores the argument array and runs the normal constructor, so instances built this way
		/// do get a signaler.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			return new model.system.WorldSystem();
		}
		
		/// <summary>
		/// The one-element entity array is a slot shared by both callbacks, so the entity the first
		/// step stores is the one the second step returns. The key is concatenated from literal
		/// pieces into "wz:{world}:data", and the second argument passed is false. __return
		/// receives an Error if the fetch fails, the entity is null or it lacks a WorldComponent.
		/// It receives Success with the world entity once processMessages reports success.
		/// </summary>
		public virtual void loadWorld(haxe.lang.Function __return)
		{
			model.entity.ModelEntity[] entity = new model.entity.ModelEntity[]{default(model.entity.ModelEntity)};
			model.entity.ModelEntity.get((( ( ( ( global::haxe.lang.Runtime.toString(string.Empty) + global::haxe.lang.Runtime.toString(( ( ( global::haxe.lang.Runtime.toString(string.Empty) + global::haxe.lang.Runtime.toString("wz") ) + global::haxe.lang.Runtime.toString(":{world}") ) )) ) + global::haxe.lang.Runtime.toString(":data") ) + global::haxe.lang.Runtime.toString(string.Empty) ))), ( false ), ((haxe.lang.Function) new global::model.system.WorldSystem_loadWorld_118__Fun(entity, __return) ));
		}
		
		
		/// <summary>
		/// Collects the entities of the world's WorldComponent that have a WorldLocationComponent,
		/// in the map's iteration order. Errors from getWorld or getEntities come back with the
		/// same message. An empty map gives Success with an empty array.
		/// </summary>
		public virtual Result getWorldLocations()
		{
			model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
			Result __temp_switch2 = (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld());
			// Index 0 is the error case: its first parameter is the message, rewrapped in a new
			// Error so the caller sees the same text.
			if (( __temp_switch2.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch2.@params[0]) );
				return Result.Error(err);
			}
			else if (( __temp_switch2.index == 1 ))
			{
				model.entity.ModelEntity entity1 = ( (model.entity.ModelEntity) (__temp_switch2.@params[0]) );
				worldEntity = ( entity1 );
			}
			else 
			{
			}
			model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
			model.component.world.WorldComponent __temp_cast3 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (worldEntity.getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
			worldComponent = ( __temp_cast3 );
			haxe.ds.StringMap<object> locations = default(haxe.ds.StringMap<object>);
			Result __temp_switch4 = (worldComponent.getEntities());
			if (( __temp_switch4.index == 0 ))
			{
				string err1 = ( global::haxe.lang.Runtime.toString(__temp_switch4.@params[0]) );
				return Result.Error(err1);
			}
			else if (( __temp_switch4.index == 1 ))
			{
				haxe.ds.StringMap<object> allEntities = ( ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (__temp_switch4.@params[0]) ))) ) );
				locations = ( allEntities );
			}
			else 
			{
			}
			haxe.root.Array<object> worldLocationEntities = new haxe.root.Array<object>(new object[]{});
			// Only the map's values are visited; hasNext and next are called through the runtime's
			// dynamic field call, and the keys are never read.
			object iterator = new haxe.ds._StringMap.StringMapValueIterator<object>(locations);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, null)))
			{
				model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (((model.entity.ModelEntity) (global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, null)) )) );
				model.component.world.WorldLocationComponent locationComponent = default(model.component.world.WorldLocationComponent);
				model.component.world.WorldLocationComponent __temp_cast5 = ((model.component.world.WorldLocationComponent) (((model.component.ModelComponent) (entity.getComponent_<object>(typeof(model.component.world.WorldLocationComponent))) )) );
				locationComponent = ( __temp_cast5 );
				// A null lookup means the entity has no location component; that check is what
				// keeps non-location entities out of the result.
				if (( locationComponent != default(model.component.world.WorldLocationComponent) ))
				{
					worldLocationEntities.push(entity);
				}
			}
			return Result.Success(worldLocationEntities);
		}
		
		
		/// <summary>
		/// Returns getEntityByInstanceID's Result unchanged, so both the success value and any
		/// error text come from the WorldComponent.
		/// </summary>
		public virtual Result getWorldLocation(string id)
		{
			model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
			Result __temp_switch6 = (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld());
			if (( __temp_switch6.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch6.@params[0]) );
				return Result.Error(err);
			}
			else if (( __temp_switch6.index == 1 ))
			{
				model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (__temp_switch6.@params[0]) );
				worldEntity = ( entity );
			}
			else 
			{
			}
			model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
			model.component.world.WorldComponent __temp_cast7 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (worldEntity.getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
			worldComponent = ( __temp_cast7 );
			return worldComponent.getEntityByInstanceID(id);
		}
		
		
		/// <summary>
		/// Chooses one location for a template ID. It returns an Error if the world lookup or
		/// getEntitiesByTemplateID fails, or if nothing matches. Otherwise it returns the first
		/// match whose POIComponent is Open, falling back to the first match. Example: for matches
		/// [A, B, C] where only B is open, the result is B; if none is open, it is A.
		/// </summary>
		public virtual Result getWorldLocationByTemplateID(string templateID)
		{
			model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
			Result __temp_switch8 = (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld());
			if (( __temp_switch8.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch8.@params[0]) );
				return Result.Error(err);
			}
			else if (( __temp_switch8.index == 1 ))
			{
				model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (__temp_switch8.@params[0]) );
				worldEntity = ( entity );
			}
			else 
			{
			}
			model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
			model.component.world.WorldComponent __temp_cast9 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (worldEntity.getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
			worldComponent = ( __temp_cast9 );
			haxe.root.Array<object> locations = default(haxe.root.Array<object>);
			Result __temp_switch10 = (worldComponent.getEntitiesByTemplateID(templateID));
			if (( __temp_switch10.index == 0 ))
			{
				string err1 = ( global::haxe.lang.Runtime.toString(__temp_switch10.@params[0]) );
				return Result.Error(err1);
			}
			else if (( __temp_switch10.index == 1 ))
			{
				haxe.root.Array<object> allLocations = ( ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (__temp_switch10.@params[0]) ))) ) );
				locations = ( allLocations );
			}
			else 
			{
			}
			// Runs before the loop and the fallback, which both rely on at least one entry being
			// present.
			if (( locations.length == 0 ))
			{
				return Result.Error(( ( "World location " + global::haxe.lang.Runtime.toString(templateID) ) + " not found" ));
			}
			{
				int _g = ( 0 );
				while (( _g < locations.length ))
				{
					model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (locations[_g]) );
					_g = ( _g + 1 );
					model.component.poi.POIComponent poiComponent = default(model.component.poi.POIComponent);
					model.component.poi.POIComponent __temp_cast11 = ((model.component.poi.POIComponent) (((model.component.ModelComponent) (entity.getComponent_<object>(typeof(model.component.poi.POIComponent))) )) );
					poiComponent = ( __temp_cast11 );
					// An entity without a POIComponent is never preferred, even when it comes
					// first in the list.
					if ((( poiComponent != default(model.component.poi.POIComponent) ) && ( poiComponent.state == global::model.component.poi.POIState.Open )))
					{
						return Result.Success(entity);
					}
				}
			}
			return Result.Success(((model.entity.ModelEntity) (locations[0]) ));
		}
		
		
		/// <summary>
		/// Resolves the world the same way as the other queries, then forwards instanceID to the
		/// WorldComponent's schedule; the schedule produces the result, including any error.
		/// </summary>
		public virtual Result getPOITimeRemaining(string instanceID)
		{
			model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
			Result __temp_switch12 = (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld());
			if (( __temp_switch12.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch12.@params[0]) );
				return Result.Error(err);
			}
			else if (( __temp_switch12.index == 1 ))
			{
				model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (__temp_switch12.@params[0]) );
				worldEntity = ( entity );
			}
			else 
			{
			}
			model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
			model.component.world.WorldComponent __temp_cast13 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (worldEntity.getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
			worldComponent = ( __temp_cast13 );
			return worldComponent.schedule.getTimeRemaining(instanceID);
		}
		
		
		/// <summary>
		/// Same world lookup as getPOITimeRemaining, then asks the schedule how long until the POI
		/// opens.
		/// </summary>
		public virtual Result getPOITimeTilOpen(string instanceID)
		{
			model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
			Result __temp_switch14 = (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld());
			if (( __temp_switch14.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch14.@params[0]) );
				return Result.Error(err);
			}
			else if (( __temp_switch14.index == 1 ))
			{
				model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (__temp_switch14.@params[0]) );
				worldEntity = ( entity );
			}
			else 
			{
			}
			model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
			model.component.world.WorldComponent __temp_cast15 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (worldEntity.getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
			worldComponent = ( __temp_cast15 );
			return worldComponent.schedule.getTimeTilOpen(instanceID);
		}
		
		
		/// <summary>
		/// Same world lookup as getPOITimeRemaining, then asks the schedule for the POI's duration.
		/// </summary>
		public virtual Result getPOIDuration(string instanceID)
		{
			model.entity.ModelEntity worldEntity = default(model.entity.ModelEntity);
			Result __temp_switch16 = (((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getWorld());
			if (( __temp_switch16.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch16.@params[0]) );
				return Result.Error(err);
			}
			else if (( __temp_switch16.index == 1 ))
			{
				model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (__temp_switch16.@params[0]) );
				worldEntity = ( entity );
			}
			else 
			{
			}
			model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
			model.component.world.WorldComponent __temp_cast17 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (worldEntity.getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
			worldComponent = ( __temp_cast17 );
			return worldComponent.schedule.getDuration(instanceID);
		}
		
		
		/// <summary>
		/// Handles only the hash paired with signaler, casting the value to a Signaler and
		/// returning the value passed in; every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			int __temp_hash6 = ( hash );
			if (( __temp_hash6 == 87879893 ))
			{
				this.signaler = ( ((hsl.Signaler<object>) (hsl.Signaler__Statics_.__hx_cast<object>(((hsl.Signaler) (value) ))) ) );
				return value;
			}
			else 
			{
			}
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Each method hash returns a Closure bound to this instance, so the runtime can call the
		/// method later. The signaler hash returns the field's current value, and unknown hashes go
		/// to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1425996296:
				{
					return new haxe.lang.Closure(this, "getPOIDuration", 1425996296);
				}
				
				
				case 1909714432:
				{
					return new haxe.lang.Closure(this, "getPOITimeTilOpen", 1909714432);
				}
				
				
				case 1352808949:
				{
					return new haxe.lang.Closure(this, "getPOITimeRemaining", 1352808949);
				}
				
				
				case 368784669:
				{
					return new haxe.lang.Closure(this, "getWorldLocationByTemplateID", 368784669);
				}
				
				
				case 5704753:
				{
					return new haxe.lang.Closure(this, "getWorldLocation", 5704753);
				}
				
				
				case 1272160034:
				{
					return new haxe.lang.Closure(this, "getWorldLocations", 1272160034);
				}
				
				
				case 1771823692:
				{
					return new haxe.lang.Closure(this, "loadWorld", 1771823692);
				}
				
				
				case 87879893:
				{
					return this.signaler;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method chosen by hash. Each string parameter is taken from dynargs[0] through
		/// Runtime.toString. loadWorld returns nothing, so its case breaks out and the method
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1425996296:
				{
					return this.getPOIDuration(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1909714432:
				{
					return this.getPOITimeTilOpen(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1352808949:
				{
					return this.getPOITimeRemaining(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 368784669:
				{
					return this.getWorldLocationByTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 5704753:
				{
					return this.getWorldLocation(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1272160034:
				{
					return this.getWorldLocations();
				}
				
				
				case 1771823692:
				{
					// The first argument is cast directly to haxe.lang.Function and becomes the
					// completion callback, so it must be a Function.
					this.loadWorld(((haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds "signaler" first, then lets the base class append its own field names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("signaler");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

namespace model.system{
	/// <summary>
	/// Second step of loadWorld, run as the processMessages callback. On success it ignores the
	/// Nothing value and passes the entity from the shared slot to the caller's callback; on error
	/// it forwards the message.
	/// </summary>
	public class WorldSystem_loadWorld_128__Fun : haxe.lang.Function
	{
		public WorldSystem_loadWorld_128__Fun(model.entity.ModelEntity[] entity, haxe.lang.Function __return) : base(1, 0){
			this.entity = entity;
			this.__return = __return;
		}
		
		public model.entity.ModelEntity[] entity;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument can arrive in either slot: the object slot is used unless it holds the
			// undefined marker, in which case the double slot is cast to Result.
			Result __temp_switch19 = (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) ));
			if (( __temp_switch19.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch19.@params[0]) );
				{
					this.__return.__hx_invoke1_o(0.0, ((object) (Result.Error(err)) ));
				}
				
			}
			else if (( __temp_switch19.index == 1 ))
			{
				Nothing n = ((Nothing) (__temp_switch19.@params[0]) );
				{
					this.__return.__hx_invoke1_o(0.0, ((object) (Result.Success(this.entity[0])) ));
				}
				
			}
			else 
			{
			}
			return null;
		}
		
	}
}


namespace model.system{
	/// <summary>
	/// First step of loadWorld, run as the ModelEntity.get callback. It records the fetched entity
	/// in the shared slot and chains to the second step.
	/// </summary>
	public class WorldSystem_loadWorld_118__Fun : haxe.lang.Function
	{
		public WorldSystem_loadWorld_118__Fun(model.entity.ModelEntity[] entity, haxe.lang.Function __return) : base(1, 0){
			this.entity = entity;
			this.__return = __return;
		}
		
		public model.entity.ModelEntity[] entity;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result __temp_switch18 = (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) ));
			if (( __temp_switch18.index == 0 ))
			{
				string err = ( global::haxe.lang.Runtime.toString(__temp_switch18.@params[0]) );
				{
					this.__return.__hx_invoke1_o(0.0, ((object) (Result.Error(err)) ));
				}
				
			}
			else if (( __temp_switch18.index == 1 ))
			{
				model.entity.ModelEntity w = ( (model.entity.ModelEntity) (__temp_switch18.@params[0]) );
				// Stored before the null check so the second step reads this same entity from the
				// array slot.
				this.entity[0] = ( w );
				if (( this.entity[0] == default(model.entity.ModelEntity) ))
				{
					this.__return.__hx_invoke1_o(0.0, ((object) (Result.Error("world not found")) ));
				}
				 else 
				{
					model.component.world.WorldComponent worldComponent = default(model.component.world.WorldComponent);
					model.component.world.WorldComponent __temp_cast20 = ((model.component.world.WorldComponent) (((model.component.ModelComponent) (this.entity[0].getComponent_<object>(typeof(model.component.world.WorldComponent))) )) );
					worldComponent = ( __temp_cast20 );
					// processMessages is reached only for a non-null world entity that has a
					// WorldComponent; either failure ends the load with its own error message.
					if (( worldComponent == default(model.component.world.WorldComponent) ))
					{
						this.__return.__hx_invoke1_o(0.0, ((object) (Result.Error("world entity has no WorldComponent")) ));
					}
					 else 
					{
						// The same slot array and callback are passed on, so on this path only the
						// second step answers the caller.
						worldComponent.processMessages(new global::model.system.WorldSystem_loadWorld_128__Fun(this.entity, this.__return));
					}
					
				}
				
			}
			else 
			{
			}
			return null;
		}
		
	}
}

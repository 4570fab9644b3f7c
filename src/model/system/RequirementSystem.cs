/*
 * Evaluates lists of requirement IDs through one lazily created shared instance. check looks up
 * the current player through the session service and hands it, with the IDs, to
 * checkForPlayerEntity. That method loads each ID's RequirementComponent and asks it to judge the
 * player. getMinLevelRequired walks the same components to find the highest positive minimum
 * level. Any lookup or component error stops the walk and is returned as Result.Error. The two
 * __hx_ methods expose the three methods to dynamic access by field-name hash.
 */
using continuation;
using haxe.lang;
using haxe.root;
using model.component.requirement;
using model.entity;
using model.service;
using model.service.session;

namespace model.system {
	public class RequirementSystem : System, Async, IHxObject {
		public RequirementSystem(EmptyObject empty) : base(empty) {
			unchecked {
			}
		}
		
		
		public RequirementSystem() {
			unchecked {
				RequirementSystem.__hx_ctor_model_system_RequirementSystem(this);
			}
		}
		
		
		public static void __hx_ctor_model_system_RequirementSystem(RequirementSystem __temp_me989) {
			unchecked {
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new RequirementSystem(((EmptyObject) (EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(Array arr) {
			unchecked {
				return new RequirementSystem();
			}
		}
		
		
		/// <summary>
		/// The next getInstance call then builds a new instance.
		/// </summary>
		public static void reset() {
			unchecked {
				global::model.system.RequirementSystem.m_instance = null;
			}
		}
		
		
		public static RequirementSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.RequirementSystem getInstance() {
			if (( global::model.system.RequirementSystem.m_instance == null )) {
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			return global::model.system.RequirementSystem.m_instance;
		}
		
		
		/// <summary>
		/// A null or empty ID list yields Pass. IDs are checked in list order and the loop stops at
		/// the first one that fails, so later IDs are never evaluated.
		/// </summary>
		public virtual Result checkForPlayerEntity(ModelEntity player, Array<object> requirementIDs) {
			unchecked {
				if (( requirementIDs != null )) {
					int i = 0;
					while (( i < requirementIDs.length )) {
						string requirementID = Runtime.toString(requirementIDs[i]);
						i = (i + 1);
						RequirementComponent requirement = default(RequirementComponent);
						// Result index 0 carries an error message and index 1 carries the
						// component.
						Result componentResult = ModelEntity.getSingletonComponent<object>(requirementID, default(object), typeof(RequirementComponent));
						switch (componentResult.index) {
							case 0:
							{
								string errMessage = Runtime.toString(componentResult.@params[0]);
								return Result.Error(errMessage);
							}
							
							case 1:
							{
								RequirementComponent requirement1 = ((RequirementComponent) (componentResult.@params[0]) );
								requirement = requirement1;
								break;
							}
							
						}
						
						RequirementCheck check = default(RequirementCheck);
						Result checkResult = requirement.checkForPlayer(player);
						switch (checkResult.index) {
							case 0:
							{
								string errMessage1 = Runtime.toString(checkResult.@params[0]);
								return Result.Error(errMessage1);
							}
							
							case 1:
							{
								RequirementCheck check1 = ((RequirementCheck) (checkResult.@params[0]) );
								check = check1;
								break;
							}
							
						}
						
						// A failing check is returned inside Result.Success, not as an error. For
						// example, if a component returns Level(3, 5), the caller receives
						// Success(Level(3, 5)) and must read the check's index to see the failure.
						bool passed = false;
						int checkIndex = check.index;
						if (( checkIndex == 0 )) {
							passed = true;
						}
						else {
							passed = false;
						}
						
						if (!( passed )) {
							return Result.Success(check);
						}
						
					}
					
				}
				
				return Result.Success(RequirementCheck.Pass);
			}
		}
		
		
		/// <summary>
		/// Returns the same Result shape as checkForPlayerEntity, plus an Error when the session
		/// service cannot supply a player.
		/// </summary>
		public virtual Result check(Array<object> requirementIDs) {
			unchecked {
				ModelEntity player = default(ModelEntity);
				// Creates the PlayerSystem shared instance, if it is missing, before the player is
				// fetched.
				if (( PlayerSystem.m_instance == null )) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				
				Result result = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService))) ).getPlayer();
				switch (result.index) {
					case 0:
					{
						string errMessage = Runtime.toString(result.@params[0]);
						return Result.Error(errMessage);
					}
					
					
					case 1:
					{
						ModelEntity player1 = ((ModelEntity) (result.@params[0]) );
						player = player1;
						break;
					}
					
					
				}
				
				return this.checkForPlayerEntity(player, requirementIDs);
			}
		}
		
		
		/// <summary>
		/// The result is the largest positive level across all IDs, or 0 when none requires one.
		/// For example, components that return 0, 12 and 8 give Success(12). The first error stops
		/// the walk and is returned instead.
		/// </summary>
		public virtual Result getMinLevelRequired(Array<object> requirementIDs) {
			unchecked {
				int minLevel = 0;
				int i = 0;
				while (( i < requirementIDs.length )) {
					string requirementID = Runtime.toString(requirementIDs[i]);
					i = (i + 1);
					RequirementComponent requirement = default(RequirementComponent);
					Result componentResult = ModelEntity.getSingletonComponent<object>(requirementID, default(object), typeof(RequirementComponent));
					switch (componentResult.index) {
						case 0:
						{
							string errMessage = Runtime.toString(componentResult.@params[0]);
							return Result.Error(errMessage);
						}
						
						case 1:
						{
							RequirementComponent requirement1 = ((RequirementComponent) (componentResult.@params[0]) );
							requirement = requirement1;
							break;
						}
						
					}
					
					int req = default(int);
					Result levelResult = requirement.getMinLevelRequired();
					switch (levelResult.index) {
						case 0:
						{
							string errMessage1 = Runtime.toString(levelResult.@params[0]);
							return Result.Error(errMessage1);
						}
						
						case 1:
						{
							int req1 = Runtime.toInt(levelResult.@params[0]);
							req = req1;
							break;
						}
						
					}
					
					// Values of 0 or below are skipped, so the result never drops below its
					// starting 0.
					if (( req > 0 )) {
						if (( req > minLevel )) {
							minLevel = req;
						}
						
					}
					
				}
				
				return Result.Success(minLevel);
			}
		}
		
		
		/// <summary>
		/// Each hash constant is matched to the method name it wraps in a Closure. Any other field
		/// falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1054153415:
					{
						return new Closure(this, "getMinLevelRequired", 1054153415);
					}
					
					
					case 1169594568:
					{
						return new Closure(this, "check", 1169594568);
					}
					
					
					case 1273052709:
					{
						return new Closure(this, "checkForPlayerEntity", 1273052709);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Arguments are read by position from dynargs, with the player first and the ID array
		/// second for checkForPlayerEntity.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 1054153415:
					{
						return this.getMinLevelRequired(Array<object>.__hx_cast<object>(((Array) (dynargs[0]) )));
					}
					
					
					case 1169594568:
					{
						return this.check(Array<object>.__hx_cast<object>(((Array) (dynargs[0]) )));
					}
					
					
					case 1273052709:
					{
						return this.checkForPlayerEntity(((ModelEntity) (dynargs[0]) ), Array<object>.__hx_cast<object>(((Array) (dynargs[1]) )));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
	}
}

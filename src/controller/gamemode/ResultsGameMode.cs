/*
 * Runs the post-mission results screen as a game mode whose only owned objects are a temporary
 * audio listener and an optional blur camera. The constructor stores the score, mission, results
 * popup, objective score, blur camera and completed quests. onModeEnter then runs the base entry,
 * swaps to the "Empty" scene, shows the results popup through the shared PopupManager and starts
 * it with the combat faction and the stored mission data. Each checked step returns a Result, and
 * the first error ends entry with the same message. onModeLeave removes what entry created and
 * clears the popup manager, while back presses are forwarded to any open popup.
 */
using System;
using haxe.lang;
using UnityEngine;
using hugs;
using ngui;
using model;
using model.system;
using model.component;
using model.component.mission;

namespace controller.gamemode
{
    /// <summary>
    /// A sealed mode whose fields are filled once by the constructor and read during onModeEnter
    /// and onModeLeave.
    /// </summary>
    public sealed class ResultsGameMode : controller.gamemode.GameMode
    {
        /// <summary>
        /// Builds an instance with no fields set; __hx_createEmpty uses this path.
        /// </summary>
        public ResultsGameMode(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        public ResultsGameMode(model.component.mission.MissionScore score, model.component.mission.MissionComponent mission, ngui.MissionEnd missionResults, int objectiveScore, UnityEngine.GameObject blurCamera, haxe.root.Array<object> completedQuests) : base(haxe.lang.EmptyObject.EMPTY)
        {
            unchecked
            {
                controller.gamemode.ResultsGameMode.__hx_ctor_controller_gamemode_ResultsGameMode(this, score, mission, missionResults, objectiveScore, blurCamera, completedQuests);
            }
        }
        
        
        /// <summary>
        /// The base GameMode initializer runs first with a default ResourceDomain, then the six
        /// arguments are stored as given. None of them is checked for null, so a null mission or
        /// missionResults only shows up when onModeEnter dereferences it.
        /// </summary>
        public static   void __hx_ctor_controller_gamemode_ResultsGameMode(controller.gamemode.ResultsGameMode __temp_me96, model.component.mission.MissionScore score, model.component.mission.MissionComponent mission, ngui.MissionEnd missionResults, int objectiveScore, UnityEngine.GameObject blurCamera, haxe.root.Array<object> completedQuests)
        {
            unchecked
            {
                controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me96, default(utils.ResourceDomain));
                __temp_me96.m_mission = mission;
                __temp_me96.m_scores = score;
                __temp_me96.m_objectiveScore = objectiveScore;
                __temp_me96.m_missionResults = missionResults;
                __temp_me96.m_blurCamera = blurCamera;
                __temp_me96.completedQuests = completedQuests;
            }
        }
        
        
        public static new object __hx_createEmpty()
        {
            unchecked
            {
                return new controller.gamemode.ResultsGameMode(haxe.lang.EmptyObject.EMPTY);
            }
        }
        
        
        /// <summary>
        /// Arguments are read by position: 0 score, 1 mission, 2 results popup, 3 objective score
        /// converted through Runtime.toInt, 4 blur camera, and 5 the quests array cast to
        /// Array&lt;object&gt;.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr)
        {
            unchecked
            {
                return new controller.gamemode.ResultsGameMode(((model.component.mission.MissionScore) (arr[0]) ), ((model.component.mission.MissionComponent) (arr[1]) ), ((ngui.MissionEnd) (arr[2]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ), ((UnityEngine.GameObject) (arr[4]) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[5]) )))));
            }
        }
        
        
        /// <summary>
        /// Three calls are checked in order: the base entry, showing the popup and starting it. In
        /// each Result, index 0 is an error whose first parameter is the message, and index 1 is a
        /// success carrying Nothing. An error at any stage is rewrapped as a new Error with the
        /// same text and returned at once, so later stages are skipped.
        /// </summary>
        public override model.Result onModeEnter()
        {
            unchecked
            {
                {
                    model.Result _g = base.onModeEnter();
                    switch (_g.index)
                    {
                        case 0:
                        {
                            string err1 = global::haxe.lang.Runtime.toString(((object) (_g.@params[0]) ));
                            
                            return model.Result.Error(err1);
                        }
                        
                        
                        case 1:
                        {
                            // The success branch only unwraps the Nothing value and then falls
                            // through to the next stage.
                            model.Nothing _g1 = ((model.Nothing) (_g.@params[0]) );
                            model.Nothing _g2 = _g1;
                        }
                        
                        
                        break;
                    }
                    
                }
                
                // The listener object is created before the scene change and marked
                // DontDestroyOnLoad so that it survives loading "Empty". An early error return
                // below leaves it in place; onModeLeave is where it is destroyed.
                this.m_audioListener = new UnityEngine.GameObject("AudioListener");
                hugs.GameObjectMethods.addTypedComponent<object>(this.m_audioListener, typeof(UnityEngine.AudioListener));
                UnityEngine.Object.DontDestroyOnLoad(((UnityEngine.Object) (this.m_audioListener) ));
                // Loading the "Empty" scene replaces the previous scene's objects, and
                // UnloadUnusedAssets then asks Unity to release assets that are no longer
                // referenced.
                UnityEngine.Application.LoadLevel("Empty");
                UnityEngine.Resources.UnloadUnusedAssets();
                // PopupManager is a shared instance created on first use; the same
                // create-if-missing check is repeated before each use in this class.
                ngui.PopupManager popupManager = null;
                if (ngui.PopupManager.s_instance == null)
                {
                    ngui.PopupManager.s_instance = new ngui.PopupManager();
                }
                
                popupManager = ngui.PopupManager.s_instance;
                {
                    // The popup is shown first and started afterwards, with the second argument
                    // passed as a non-null true; an error here skips start entirely.
                    model.Result _g3 = popupManager.showLoaded(this.m_missionResults, new haxe.lang.Null<bool>(true, true));
                    switch (_g3.index)
                    {
                        case 0:
                        {
                            string err1 = global::haxe.lang.Runtime.toString(((object) (_g3.@params[0]) ));
                            
                            return model.Result.Error(err1);
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing _g4 = ((model.Nothing) (_g3.@params[0]) );
                            model.Nothing _g5 = _g4;
                        }
                        
                        
                        break;
                    }
                    
                }
                
                {
                    // Starts the popup with CombatGameMode.faction, the mission's entity, the
                    // stored scores and the objective score; m_mission is first dereferenced here.
                    model.Result _g6 = this.m_missionResults.start(controller.gamemode.CombatGameMode.faction, this.m_mission.entity, this.m_scores, this.m_objectiveScore);
                    switch (_g6.index)
                    {
                        case 0:
                        {
                            string err1 = global::haxe.lang.Runtime.toString(((object) (_g6.@params[0]) ));
                            
                            return model.Result.Error(err1);
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing _g7 = ((model.Nothing) (_g6.@params[0]) );
                            model.Nothing _g8 = _g7;
                        }
                        
                        
                        break;
                    }
                    
                }
                
                // Reached only when all three checked calls have returned success.
                return model.Nothing.Success;
            }
        }
        
        
        /// <summary>
        /// Base teardown runs first, then the blur camera is destroyed if one was given, then the
        /// audio listener, and finally every popup is cleared.
        /// </summary>
        public override void  onModeLeave()
        {
            unchecked
            {
                base.onModeLeave();
                // A null blur camera from the constructor is skipped. Clearing the field after
                // destroying it means a repeated leave will not try to destroy the same camera
                // again.
                if (this.m_blurCamera != default(UnityEngine.GameObject))
                {
                    UnityEngine.Object.Destroy(((UnityEngine.Object) (this.m_blurCamera) ));
                    this.m_blurCamera = default(UnityEngine.GameObject);
                }
                
                // This field is set by onModeEnter only after the base entry succeeds; if entry
                // stopped before that point, it is still null here.
                UnityEngine.Object.Destroy(((UnityEngine.Object) (this.m_audioListener) ));
                ngui.PopupManager popupManager = null;
                if (ngui.PopupManager.s_instance == null)
                {
                    ngui.PopupManager.s_instance = new ngui.PopupManager();
                }
                
                popupManager = ngui.PopupManager.s_instance;
                popupManager.clear();
            }
        }
        
        
        /// <summary>
        /// No per-frame work is done here; both update hooks return true unconditionally.
        /// </summary>
        public override bool onUpdate(double deltaTime)
        {
            unchecked
            {
                return true;
            }
        }
        
        
        public override bool onFixedUpdate(double deltaTime)
        {
            unchecked
            {
                return true;
            }
        }
        
        
        /// <summary>
        /// A back press is forwarded to the popup manager only when a popup is open, and the method
        /// returns true in either case.
        /// </summary>
        public override bool onBackPressed()
        {
            unchecked
            {
                ngui.PopupManager popupManager = null;
                if (ngui.PopupManager.s_instance == null)
                {
                    ngui.PopupManager.s_instance = new ngui.PopupManager();
                }
                
                popupManager = ngui.PopupManager.s_instance;
                bool _g = popupManager.isPopupOpen();
                if (_g)
                {
                    ngui.PopupManager popupManager1 = null;
                    if (ngui.PopupManager.s_instance == null)
                    {
                        ngui.PopupManager.s_instance = new ngui.PopupManager();
                    }
                    
                    popupManager1 = ngui.PopupManager.s_instance;
                    popupManager1.onBackPressed();
                }
                
                return true;
            }
        }
        
        
        /// <summary>
        /// A numeric write for m_objectiveScore's hash truncates the double toward zero, so 87.6
        /// stores 87; other hashes go to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            unchecked
            {
                int __temp_hash108 = hash;
                if (( __temp_hash108 == 1200914667 ))
                {
                    this.m_objectiveScore = ((int) (value) );
                    return value;
                }
                else
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }
        }
        
        
        /// <summary>
        /// Boxed writes cover all seven fields by hash: completedQuests is cast through
        /// Array&lt;object&gt;.__hx_cast, and the objective score is converted through
        /// Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 552806972:
                    {
                        this.completedQuests = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 1709109464:
                    {
                        this.m_audioListener = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 1040633658:
                    {
                        this.m_mission = ((model.component.mission.MissionComponent) (value) );
                        return value;
                    }
                    
                    
                    case 655846620:
                    {
                        this.m_missionResults = ((ngui.MissionEnd) (value) );
                        return value;
                    }
                    
                    
                    case 2322046:
                    {
                        this.m_blurCamera = ((UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 1200914667:
                    {
                        this.m_objectiveScore = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 240983475:
                    {
                        this.m_scores = ((model.component.mission.MissionScore) (value) );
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
        /// The five overridden methods are returned as closures bound to this instance, and the
        /// seven field hashes return the stored values.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 384819292:
                    {
                        return new haxe.lang.Closure(this, "onBackPressed", hash);
                    }
                    
                    
                    case 102801342:
                    {
                        return new haxe.lang.Closure(this, "onFixedUpdate", hash);
                    }
                    
                    
                    case 1722973320:
                    {
                        return new haxe.lang.Closure(this, "onUpdate", hash);
                    }
                    
                    
                    case 1708821877:
                    {
                        return new haxe.lang.Closure(this, "onModeLeave", hash);
                    }
                    
                    
                    case 1678624150:
                    {
                        return new haxe.lang.Closure(this, "onModeEnter", hash);
                    }
                    
                    
                    case 552806972:
                    {
                        return this.completedQuests;
                    }
                    
                    
                    case 1709109464:
                    {
                        return this.m_audioListener;
                    }
                    
                    
                    case 1040633658:
                    {
                        return this.m_mission;
                    }
                    
                    
                    case 655846620:
                    {
                        return this.m_missionResults;
                    }
                    
                    
                    case 2322046:
                    {
                        return this.m_blurCamera;
                    }
                    
                    
                    case 1200914667:
                    {
                        return this.m_objectiveScore;
                    }
                    
                    
                    case 240983475:
                    {
                        return this.m_scores;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// m_objectiveScore is the only numeric field, so its hash is the only one read directly
        /// here.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                int __temp_hash109 = hash;
                if (( __temp_hash109 == 1200914667 ))
                {
                    return this.m_objectiveScore;
                }
                else
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
        }
        
        
        /// <summary>
        /// Pushes the seven own field names, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("completedQuests");
                baseArr.push("m_audioListener");
                baseArr.push("m_mission");
                baseArr.push("m_missionResults");
                baseArr.push("m_blurCamera");
                baseArr.push("m_objectiveScore");
                baseArr.push("m_scores");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
        
        
        /// <summary>
        /// Created in onModeEnter and destroyed in onModeLeave; it is not a constructor argument.
        /// </summary>
        public UnityEngine.GameObject m_audioListener;
        
        public model.component.mission.MissionScore m_scores;
        
        /// <summary>
        /// Passed to m_missionResults.start together with m_scores.
        /// </summary>
        public int m_objectiveScore;
        
        /// <summary>
        /// Optional; onModeLeave destroys it if it is set, then nulls the field.
        /// </summary>
        public UnityEngine.GameObject m_blurCamera;
        
        public ngui.MissionEnd m_missionResults;
        
        public model.component.mission.MissionComponent m_mission;
        
        /// <summary>
        /// Stored by the constructor and reachable through the __hx_ field accessors.
        /// </summary>
        public haxe.root.Array<object> completedQuests;
    }
    
    
}

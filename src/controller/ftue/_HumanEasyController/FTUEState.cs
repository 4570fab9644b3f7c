/*
 * Defines the ordered steps of a guided tutorial as a Haxe-style parameterised enum, in which each
 * step is identified by an integer index. That index also selects the step's name from
 * __hx_constructs, which getTag returns. Steps that carry no data are single shared instances
 * created with null params. Three steps (HordeTip, SpecialZombieTip and ThirdWave) carry data and
 * are built by factory methods, so each call yields a new instance holding its arguments in
 * params.
 */
namespace controller.ftue._HumanEasyController {
    public class FTUEState : global::haxe.lang.ParamEnum {
        
        public FTUEState(int index, object[] @params) : 
                base(index, @params) {
        }
        
        
        /// <summary>
        /// The position of each name must equal the index given to its constructor, because getTag
        /// looks names up by index; for example, index 7 is "HordeTip". Adding or reordering a step
        /// means changing this array and the matching index together.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] {
                "InitialTips",
                "SelectFirefighter1_First",
                "PlaceFirefighter1_First",
                "SelectFirefighter1_Second",
                "PlaceFirefighter1_Second",
                "StartWaves",
                "FirstWave1",
                "HordeTip",
                "FirstWave2",
                "SelectGunfighter1_First",
                "PlaceGunfighter1_First",
                "SelectGunfighter1_Second",
                "PlaceGunfighter1_Second",
                "SecondWave1",
                "SpecialZombieTip",
                "SelectSkill",
                "PlaceSkill",
                "SecondWave2",
                "SelectFirefighter2_First",
                "PlaceFirefighter2_First",
                "ExplainSquadIndicator",
                "SelectFirefighter2_Remainder",
                "PlaceFirefighter2_Remainder",
                "WaitForGunfighters",
                "SelectGunfighter2_First",
                "PlaceGunfighter2_First",
                "SelectGunfighter2_Second",
                "PlaceGunfighter2_Second",
                "ThirdWave"};
        
        /// <summary>
        /// Parameterless steps are created once with null params, so the same shared object is used
        /// wherever that step is referenced.
        /// </summary>
        public static readonly FTUEState InitialTips = new FTUEState(0, null);
        
        public static readonly FTUEState SelectFirefighter1_First = new FTUEState(1, null);
        
        public static readonly FTUEState PlaceFirefighter1_First = new FTUEState(2, null);
        
        public static readonly FTUEState SelectFirefighter1_Second = new FTUEState(3, null);
        
        public static readonly FTUEState PlaceFirefighter1_Second = new FTUEState(4, null);
        
        public static readonly FTUEState StartWaves = new FTUEState(5, null);
        
        public static readonly FTUEState FirstWave1 = new FTUEState(6, null);
        
        /// <summary>
        /// Index 7 is skipped here because HordeTip carries data and is built by its factory below;
        /// indexes 14 and 28 are skipped for the same reason.
        /// </summary>
        public static readonly FTUEState FirstWave2 = new FTUEState(8, null);
        
        public static readonly FTUEState SelectGunfighter1_First = new FTUEState(9, null);
        
        public static readonly FTUEState PlaceGunfighter1_First = new FTUEState(10, null);
        
        public static readonly FTUEState SelectGunfighter1_Second = new FTUEState(11, null);
        
        public static readonly FTUEState PlaceGunfighter1_Second = new FTUEState(12, null);
        
        public static readonly FTUEState SecondWave1 = new FTUEState(13, null);
        
        public static readonly FTUEState SelectSkill = new FTUEState(15, null);
        
        public static readonly FTUEState PlaceSkill = new FTUEState(16, null);
        
        public static readonly FTUEState SecondWave2 = new FTUEState(17, null);
        
        public static readonly FTUEState SelectFirefighter2_First = new FTUEState(18, null);
        
        public static readonly FTUEState PlaceFirefighter2_First = new FTUEState(19, null);
        
        public static readonly FTUEState ExplainSquadIndicator = new FTUEState(20, null);
        
        public static readonly FTUEState SelectFirefighter2_Remainder = new FTUEState(21, null);
        
        public static readonly FTUEState PlaceFirefighter2_Remainder = new FTUEState(22, null);
        
        public static readonly FTUEState WaitForGunfighters = new FTUEState(23, null);
        
        public static readonly FTUEState SelectGunfighter2_First = new FTUEState(24, null);
        
        public static readonly FTUEState PlaceGunfighter2_First = new FTUEState(25, null);
        
        public static readonly FTUEState SelectGunfighter2_Second = new FTUEState(26, null);
        
        public static readonly FTUEState PlaceGunfighter2_Second = new FTUEState(27, null);
        
        /// <summary>
        /// Builds step 7 with the given physics component as its only parameter. Each call
        /// allocates a new instance, so the result is never the same object as an earlier HordeTip.
        /// </summary>
        public static FTUEState HordeTip(model.component.physics.PhysicsComponent targetDrone) {
            return new FTUEState(7, new object[] {
                        targetDrone});
        }
        
        /// <summary>
        /// Builds step 14 in the same way, storing the given physics component as its single
        /// parameter.
        /// </summary>
        public static FTUEState SpecialZombieTip(model.component.physics.PhysicsComponent targetZombie) {
            return new FTUEState(14, new object[] {
                        targetZombie});
        }
        
        /// <summary>
        /// Builds step 28 with two boxed flags stored in params in the order dragged, then pinched.
        /// </summary>
        public static FTUEState ThirdWave(bool dragged, bool pinched) {
            return new FTUEState(28, new object[] {
                        dragged,
                        pinched});
        }
        
        /// <summary>
        /// Uses this step's index to look up its name, so SelectSkill (index 15) yields
        /// "SelectSkill".
        /// </summary>
        public override string getTag() {
            return FTUEState.__hx_constructs[this.index];
        }
    }
}

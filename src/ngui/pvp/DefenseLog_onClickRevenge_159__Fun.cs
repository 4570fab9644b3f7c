/*
 * Zero-argument function object used as the accept handler of the shield notice in
 * DefenseLog.onClickRevenge. It only returns Nothing.Success, and one shared instance is cached in
 * __hx_current.
 */
namespace ngui.pvp
{
    using model;
    using controller.gamemode;
    using model.service.session;
    using model.entity;
    using model.system;
    using ngui;
    using model.service.tracking;
    using model.component.pvp;
    using model.component.locale;
    using haxe.lang;
    
    public class DefenseLog_onClickRevenge_159__Fun : Function
    {
        public DefenseLog_onClickRevenge_159__Fun() : 
                base(0, 0)
        {
        }
        
        
        public static global::ngui.pvp.DefenseLog_onClickRevenge_159__Fun __hx_current;
        
        public override object __hx_invoke0_o()
        {
            return model.Nothing.Success;
        }
    }
}

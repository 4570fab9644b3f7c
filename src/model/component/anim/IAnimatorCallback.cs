/*
 * Animator callback contract, outside IHxObject: no-argument onAnimChanged and onFrame, plus
 * onTrigger receiving AnimationTriggerData.
 */
namespace model.component.anim
{
    public interface IAnimatorCallback
    {
        void onAnimChanged();

        void onFrame();

        void onTrigger(model.component.anim.AnimationTriggerData triggerData);
    }
}

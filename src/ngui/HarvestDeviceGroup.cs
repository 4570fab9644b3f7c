/*
 * Shows one harvest device in the UI and keeps its visible sub-groups in step with the harvest
 * model. The constructor picks one of four device variants by faction and currency, hides the
 * others, wires the collect button and starts in the Empty state. Each update() call gets the
 * current state from getState(), which queries the shared HarvestSystem; update() switches groups
 * through changeState() when the state differs from m_lastState and scrubs the fill animation from
 * the Collect progress. playTapAnim() sets m_isAnimPlaying, which makes changeState() ignore
 * requests until AnimFinishedHandler clears the flag.
 */
using model;
using model.entity;
using model.system;
using model.component.locale;
using utils;

namespace ngui
{
    public class HarvestDeviceGroup : haxe.lang.HxObject, continuation.Async
    {
        /// <summary>
        /// Result and HarvestDeviceState are compared by enum index; these constants name the
        /// indices the code reads: Error and Success for Result, first and second currency, and the
        /// Collect and Full states.
        /// </summary>
        private const int ResultError = 0;
        private const int ResultSuccess = 1;
        private const int CurrencyFirst = 0;
        private const int CurrencySecond = 1;
        private const int StateCollect = 2;
        private const int StateFull = 3;

        public UnityEngine.GameObject rootObject;
        public UnityEngine.Vector3 rootPosition;
        public UnityEngine.GameObject deviceObject;
        public string m_harvIID;
        public bool m_isInUnitSelect;
        public UnityEngine.GameObject m_emptyGroup;
        public UnityEngine.GameObject m_collectGroup;
        public UnityEngine.GameObject m_fullGroup;
        public UnityEngine.GameObject m_tapGroup;
        public Button m_buttonCollect;
        public UIAnimation m_collectTapAnim;
        public UIAnimation m_collectFxAnim;
        public UIAnimation m_fullTapAnim;
        public HarvestDeviceState m_lastState;
        /// <summary>
        /// True from the start of a tap animation until its finish callback; while set,
        /// changeState() drops requests and playTapAnim() returns without doing anything.
        /// </summary>
        public bool m_isAnimPlaying;

        public HarvestDeviceGroup(Faction faction, HarvestCurrencyType currencyType, UnityEngine.GameObject rootObj, string iid, haxe.lang.Function callback)
        {
            m_harvIID = iid;
            m_isAnimPlaying = false;
            rootObject = rootObj;
            rootPosition = rootObject.transform.position;

            UnityEngine.GameObject humanFirst = UnityUtils.findGameObject(rootObj, "human_c1");
            UnityEngine.GameObject humanSecond = UnityUtils.findGameObject(rootObj, "human_c2");
            UnityEngine.GameObject zombieFirst = UnityUtils.findGameObject(rootObj, "zombie_c1");
            UnityEngine.GameObject zombieSecond = UnityUtils.findGameObject(rootObj, "zombie_c2");

            // If faction and currency match no case, deviceObject stays null and none of the four
            // variants is kept active by the lines below.
            switch (faction)
            {
                case Faction.Human:
                    if (currencyType.index == CurrencyFirst)
                        deviceObject = humanFirst;
                    else if (currencyType.index == CurrencySecond)
                        deviceObject = humanSecond;
                    break;
                case Faction.Zombie:
                    if (currencyType.index == CurrencyFirst)
                        deviceObject = zombieFirst;
                    else if (currencyType.index == CurrencySecond)
                        deviceObject = zombieSecond;
                    break;
            }

            // Comparing each variant with deviceObject leaves only the chosen one active, without
            // a branch per case.
            humanFirst.SetActive(humanFirst == deviceObject);
            humanSecond.SetActive(humanSecond == deviceObject);
            zombieFirst.SetActive(zombieFirst == deviceObject);
            zombieSecond.SetActive(zombieSecond == deviceObject);

            m_emptyGroup = UnityUtils.findGameObject(deviceObject, "emptyGroup");
            m_collectGroup = UnityUtils.findGameObject(deviceObject, "collectGroup");
            m_fullGroup = UnityUtils.findGameObject(deviceObject, "collectFullGroup");
            m_tapGroup = UnityUtils.findGameObject(deviceObject, "tapGroup");

            // The handler captures the instance id, so the callback learns which device was tapped
            // and not only that a tap happened.
            m_buttonCollect = new Button(m_tapGroup, "btnCollect", new CollectClickHandler(callback, m_harvIID), null);
            m_buttonCollect.soundEvent = null;

            // Loads the shared locale component the first time any device needs it; later devices
            // reuse Locale.m_template.
            if (Locale.m_template == null)
            {
                Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
                if (localeResult.index == ResultSuccess)
                {
                    Locale.m_template = (LocaleComponent)localeResult.@params[0];
                }
            }
            int tapTextId = Locale.m_template.harvest_tap_above_to_collect;
            UILabel collectLabel = (UILabel)UnityUtils.findComponent<object>(m_tapGroup, "collectLabel", typeof(UILabel));
            collectLabel.text = LocaleUtils.translate(tapTextId, null);

            // The Collect and Full groups each get a tap animation found by name suffix; the
            // Collect group also gets the "_scaler" animation that update() positions to show fill
            // progress.
            m_collectTapAnim = UIAnimation.findAndCreateMatchingAnim(m_collectGroup, AnimNameMatcher.EndsWith("_tap"));
            m_collectFxAnim = UIAnimation.findAndCreateMatchingAnim(m_collectGroup, AnimNameMatcher.EndsWith("_scaler"));
            m_fullTapAnim = UIAnimation.findAndCreateMatchingAnim(m_fullGroup, AnimNameMatcher.EndsWith("_tap"));

            // m_isAnimPlaying is false at this point, so the call is not skipped; the first
            // update() replaces Empty if the model disagrees.
            changeState(HarvestDeviceState.Empty);
        }

        /// <summary>
        /// Creates the HarvestSystem singleton on first use so every query goes through the one
        /// shared instance.
        /// </summary>
        private static HarvestSystem getHarvestSystem()
        {
            if (HarvestSystem.m_instance == null)
            {
                HarvestSystem.m_instance = new HarvestSystem();
            }
            return HarvestSystem.m_instance;
        }

        public virtual void setButtonsEnabled(bool enabled)
        {
            m_buttonCollect.enable(enabled);
        }

        public virtual Result update()
        {
            // An Error from getState() is passed on as a new Error Result carrying the same
            // message.
            Result stateResult = getState();
            if (stateResult.index == ResultError)
            {
                return Result.Error(haxe.lang.Runtime.toString(stateResult.@params[0]));
            }
            HarvestDeviceState state = (HarvestDeviceState)stateResult.@params[0];

            // enumEq also compares enum parameters, so Collect(0.3) followed by Collect(0.4)
            // counts as a change; changeState() then sets the same groups and only refreshes
            // m_lastState.
            if (!haxe.root.Type.enumEq<object>(m_lastState, state))
            {
                changeState(state);
            }

            // While a tap animation runs, changeState() returns early, so m_lastState and the
            // scaler position keep their old values.
            if (m_lastState.index == StateCollect)
            {
                // The Collect state's single parameter is the progress; for example 0.25 puts the
                // scaler animation a quarter of the way through.
                m_collectFxAnim.setNormalizedPosition(haxe.lang.Runtime.toDouble(m_lastState.@params[0]));
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Hides the tap prompt at once, then plays the animation matching the current state. In
        /// Empty or EmptyUnitSelect no animation starts, m_isAnimPlaying stays false, and the
        /// prompt stays hidden until changeState() next enters Collect or Full.
        /// </summary>
        public virtual Result playTapAnim()
        {
            if (m_isAnimPlaying)
            {
                return Nothing.Success;
            }

            m_tapGroup.SetActive(false);
            switch (m_lastState.index)
            {
                case StateCollect:
                    m_isAnimPlaying = true;
                    m_collectTapAnim.play(default(haxe.lang.Null<double>), new AnimFinishedHandler(this));
                    break;
                case StateFull:
                    m_isAnimPlaying = true;
                    m_fullTapAnim.play(default(haxe.lang.Null<double>), new AnimFinishedHandler(this));
                    break;
            }
            return Nothing.Success;
        }

        public virtual bool isTapAnimPlaying()
        {
            return m_isAnimPlaying;
        }

        public virtual void setInUnitSelect(bool inUnitSelect)
        {
            m_isInUnitSelect = inUnitSelect;
        }

        /// <summary>
        /// Unit-select mode overrides everything. Otherwise the harvestable is looked up by
        /// instance id and checked with canCollect, then isFull, then getProgress only when not
        /// full, and any Error stops the chain and is returned with its message. Example:
        /// collectable, not full, progress 0.4 gives Collect(0.4); collectable and full gives Full;
        /// not collectable gives Empty.
        /// </summary>
        public virtual Result getState()
        {
            if (m_isInUnitSelect)
            {
                return Result.Success(HarvestDeviceState.EmptyUnitSelect);
            }

            Result harvResult = getHarvestSystem().getHarvestableFromInstanceID(m_harvIID);
            if (harvResult.index == ResultError)
            {
                return Result.Error(haxe.lang.Runtime.toString(harvResult.@params[0]));
            }
            ModelEntity harvestable = (ModelEntity)harvResult.@params[0];

            Result collectResult = getHarvestSystem().canCollect(harvestable);
            if (collectResult.index == ResultError)
            {
                return Result.Error(haxe.lang.Runtime.toString(collectResult.@params[0]));
            }
            bool canCollect = haxe.lang.Runtime.toBool(collectResult.@params[0]);

            if (canCollect)
            {
                Result fullResult = getHarvestSystem().isFull(harvestable);
                if (fullResult.index == ResultError)
                {
                    return Result.Error(haxe.lang.Runtime.toString(fullResult.@params[0]));
                }
                bool isFull = haxe.lang.Runtime.toBool(fullResult.@params[0]);

                // The Full state carries no progress, so this default is only used when the full
                // branch is taken and then ignored.
                double progress = 1d;
                if (!isFull)
                {
                    Result progressResult = getHarvestSystem().getProgress(harvestable);
                    if (progressResult.index == ResultError)
                    {
                        return Result.Error(haxe.lang.Runtime.toString(progressResult.@params[0]));
                    }
                    progress = haxe.lang.Runtime.toDouble(progressResult.@params[0]);
                }
                return Result.Success(isFull ? HarvestDeviceState.Full : HarvestDeviceState.Collect(progress));
            }
            return Result.Success(HarvestDeviceState.Empty);
        }

        /// <summary>
        /// Collect shows the collect group and tap prompt, Full shows the full group and tap
        /// prompt, and every other state (Empty, EmptyUnitSelect) shows only the empty group.
        /// Requests during a tap animation are dropped without touching m_lastState, so the next
        /// update() sees a difference and applies the state once the animation ends.
        /// </summary>
        public virtual void changeState(HarvestDeviceState state)
        {
            if (m_isAnimPlaying)
            {
                return;
            }

            switch (state.index)
            {
                case StateCollect:
                    m_emptyGroup.SetActive(false);
                    m_collectGroup.SetActive(true);
                    m_fullGroup.SetActive(false);
                    m_tapGroup.SetActive(true);
                    break;
                case StateFull:
                    m_emptyGroup.SetActive(false);
                    m_collectGroup.SetActive(false);
                    m_fullGroup.SetActive(true);
                    m_tapGroup.SetActive(true);
                    break;
                default:
                    m_emptyGroup.SetActive(true);
                    m_collectGroup.SetActive(false);
                    m_fullGroup.SetActive(false);
                    m_tapGroup.SetActive(false);
                    break;
            }
            m_lastState = state;
        }

        /// <summary>
        /// Turns the button's zero-argument click into a one-argument call of the owner's callback,
        /// passing the device's instance id.
        /// </summary>
        private class CollectClickHandler : haxe.lang.Function
        {
            private readonly haxe.lang.Function m_callback;
            private readonly string m_harvIID;

            public CollectClickHandler(haxe.lang.Function callback, string harvIID) : base(0, 0)
            {
                m_callback = callback;
                m_harvIID = harvIID;
            }

            public override object __hx_invoke0_o()
            {
                return m_callback.__hx_invoke1_o(0d, m_harvIID);
            }
        }

        /// <summary>
        /// Completion callback for the tap animations. It always clears m_isAnimPlaying; only a
        /// Success result whose value is true resets the device to Empty, or EmptyUnitSelect in
        /// unit-select mode, otherwise the old state stays until update() compares again.
        /// </summary>
        private class AnimFinishedHandler : haxe.lang.Function
        {
            private readonly HarvestDeviceGroup m_owner;

            public AnimFinishedHandler(HarvestDeviceGroup owner) : base(1, 0)
            {
                m_owner = owner;
            }

            public override object __hx_invoke1_o(double floatArg, object arg)
            {
                Result result = (Result)arg;
                // Must be cleared before changeState(), which would otherwise return early and
                // ignore the reset.
                m_owner.m_isAnimPlaying = false;
                if (result.index == ResultSuccess && haxe.lang.Runtime.toBool(result.@params[0]))
                {
                    m_owner.changeState(m_owner.m_isInUnitSelect ? HarvestDeviceState.EmptyUnitSelect : HarvestDeviceState.Empty);
                }
                return null;
            }
        }
    }
}

using System;
using UnityEngine;

namespace ngui.hud {
	/// <summary>
	/// Wraps one named child of a UI object; its animations, arrow and a UnitSlotBehavior pointing
	/// back at this slot are all set up in the constructor.
	/// </summary>
	public class SlotBase : haxe.lang.HxObject, continuation.Async {
		public GameObject gameObject;
		public bool isEnabled;
		public bool isSelected;
		public bool destroyed;
		public UIAnimation m_selectedAnim;
		public UIAnimation m_disabledAnim;
		public UIAnimation m_reenabledAnim;
		public UIWidget m_widget;
		public GameObject m_arrow;
		public bool m_shouldShowArrow;
		public double m_desiredAlpha;
		public int m_selectionStamp;

		public SlotBase (haxe.lang.EmptyObject empty) {
		}

		public SlotBase (GameObject obj, string name) {
			__hx_ctor_ngui_hud_SlotBase(this, obj, name);
		}

		/// <summary>
		/// The construction that subclasses (SkillSlot) run on themselves.
		/// </summary>
		public static void __hx_ctor_ngui_hud_SlotBase (SlotBase self, GameObject obj, string name) {
			self.initSlot(obj, name);
		}

		void initSlot (GameObject obj, string name) {
			m_selectionStamp = 0;
			m_desiredAlpha = 1.0;
			destroyed = false;
			// Throws if the named child or "arrowContainer" is absent, since Find returns null and
			// gameObject is read from it.
			gameObject = obj.transform.Find(name).gameObject;
			isEnabled = true;
			m_widget = (UIWidget) hugs.GameObjectMethods.getTypedComponent<object>(gameObject, typeof(UIWidget));
			m_selectedAnim = UIAnimation.findAndCreateMatchingAnim(gameObject, AnimNameMatcher.EndsWith("_selected"));
			m_disabledAnim = UIAnimation.findAndCreateMatchingAnim(gameObject, AnimNameMatcher.EndsWith("_disabled"));
			m_reenabledAnim = UIAnimation.findAndCreateMatchingAnim(gameObject, AnimNameMatcher.EndsWith("_reenabled"));
			m_arrow = gameObject.transform.Find("arrowContainer").gameObject;
			m_arrow.SetActive(false);
			var behavior = (UnitSlotBehavior) hugs.GameObjectMethods.addTypedComponent<object>(gameObject, typeof(UnitSlotBehavior));
			behavior.slot = this;
		}

		/// <summary>
		/// Each call closes 20% of the remaining gap; from 0 towards 1 the alpha goes 0.2, 0.36,
		/// 0.488. Steps under 0.01 are skipped, so it can stop up to about 0.05 short of the
		/// target.
		/// </summary>
		public virtual void onUpdate (double deltaTime) {
			// Ease the widget alpha towards the desired alpha
			var onePercentAlpha = m_widget.alpha + 0.2 * (m_desiredAlpha - m_widget.alpha);
			if (Math.Abs(m_widget.alpha - onePercentAlpha) >= 0.01) {
				m_widget.alpha = (float) onePercentAlpha;
			}
		}

		public virtual void setDesiredAlpha (double alpha) {
			m_desiredAlpha = alpha;
		}

		public virtual void setSelected (bool selected) {
			var _g = this;
			if (isSelected != selected) {
				// Every change of selection bumps the stamp, so callbacks from an earlier request
				// see a stale stamp and do nothing.
				var stamp = ++m_selectionStamp;
				if (isEnabled) {
					isSelected = selected;

					// Do any prep
					onPreSelected(selected);

					if (!selected) {
						// When deselecting, wait for the current animation to finish before playing the
						// deselection; a re-selection in the meantime is skipped via the stamp.
						_g.m_selectedAnim.waitUntilFinished( new SlotBase_setSelected_76__Fun (stamp, selected, _g));
					} else {
						// If we're selecting stop any queued deselect animations
						_g.m_selectedAnim.stop();

						if ((stamp == _g.m_selectionStamp) && _g.isEnabled) {
							_g.m_selectedAnim.m_reverse = !selected;
							// Selecting plays forward at 1.0; deselecting plays reversed at 5.0.
							_g.m_selectedAnim.play( new haxe.lang.Null<double>(selected ? 1.0 : 5.0, true), new SlotBase_setSelected_83__Fun (stamp, selected, _g) );
						}
					}
				}
				else if (selected) {
					// A disabled slot never changes isSelected; deselecting one is silently
					// ignored.
					logging.Logging.getLogger(null).log(logging.Level.WARNING, "Trying to select a disabled slot", null, null);
				}
			}
		}

		public virtual void showSlotArrow (bool show) {
			m_shouldShowArrow = show;
			// The arrow only shows on an enabled, unselected slot; the wish is kept in
			// m_shouldShowArrow so it can be reapplied later.
			m_arrow.SetActive(!isSelected && m_shouldShowArrow && isEnabled);
		}

		public virtual void onPreSelected (bool selected) {
			// Unlike showSlotArrow, this ignores isEnabled; setSelected only calls it on enabled
			// slots.
			m_arrow.SetActive(!selected && m_shouldShowArrow);
			if (selected) {
				m_disabledAnim.stop();
				if (m_reenabledAnim.isPlaying) {
					// Stop a reenabled animation still in progress and snap it to its final state.
					m_reenabledAnim.stop();
					m_reenabledAnim.setNormalizedPosition(1);
				}
			}
		}

		public virtual void onPostSelected (bool selected) {
			// Runs only after the selection animation reports success and no newer selection has
			// happened.
			showSlotArrow(m_shouldShowArrow);
		}

		public virtual void onPreEnabled (bool enabled) {
		}
		public virtual void onPostEnabled (bool enabled) {
			showSlotArrow(m_shouldShowArrow);
		}

		public virtual void setEnabled (bool enabled) {
			var _g = this;
			if (enabled != isEnabled) {
				isEnabled = enabled;
				onPreEnabled(enabled);

				// Always cancel any other animations that might be in progress
				_g.m_selectedAnim.stop();
				_g.m_disabledAnim.stop();
				_g.m_reenabledAnim.stop();

				UIAnimation newAnim = null;
				if (enabled) {
					newAnim = _g.m_reenabledAnim;
				} else {
					newAnim = _g.m_disabledAnim;
				}

				// Play audio on the reanimation
				if (enabled) {
					// The sound manager is created on first use if none exists yet.
					if (sound.SoundManager.m_instance == null) {
						sound.SoundManager.m_instance = new sound.SoundManager();
					}
					var soundManager = sound.SoundManager.m_instance;
					soundManager.playSound(null, "sound_ui_slot_reenabled", default(haxe.lang.Null<double>), null);
				}

				// Play newAnim
				newAnim.play(default(haxe.lang.Null<double>), new SlotBase_setEnabled_141__Fun (enabled, _g));
			}
		}

		public virtual void setShowing (bool showing) {
			gameObject.SetActive(showing);
		}

		/// For all cases when object is activated, we set up the right animation stance depending on attributes
		/// (selection, enabled, etc)
		public virtual void onGameObjectEnable () {
			if (isEnabled) {
				if (isSelected) {
					// If we're enabled and selected play the selected animation extended
					m_selectedAnim.m_reverse = false;
					// Plays forward at 1.0 to match the selected stance set by setSelected.
					m_selectedAnim.play(new haxe.lang.Null<double>(1.0, true), null);
				}
				else {
					// If we're enabled but unselected while shown play the reenabled animation
					m_reenabledAnim.play(default(haxe.lang.Null<double>), null);
				}
			}
			else {
				// If we aren't enabled we play the disabled animation
				m_disabledAnim.play(default(haxe.lang.Null<double>), null);
			}
		}


		/// Marks the slot as destroyed.
		public virtual void destroy () {
			this.destroyed = true;
		}
	}
}

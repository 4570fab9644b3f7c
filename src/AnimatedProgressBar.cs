#pragma warning disable 109, 114, 219, 429, 168, 162
namespace haxe.root
{
	/// <summary>
	/// Put on a screen's object to run a progress bar from one count to another over a time: the
	/// bar shows count/goal and the label "count/goal" (the count rounded down while it runs). At
	/// the end the bar and label show the final count and onDone, when given, is called once.
	/// </summary>
	public class AnimatedProgressBar : global::UnityEngine.MonoBehaviour
	{
		public virtual void play(global::UISlider bar, global::UILabel label, double duration, double startValue, double endValue, double goal, global::haxe.lang.Function onDone)
		{
			this.m_bar = bar;
			this.m_label = label;
			this.m_duration = duration;
			this.m_startValue = startValue;
			this.m_endValue = endValue;
			this.m_goal = goal;
			this.m_onDone = onDone;
			this.m_time = 0.0;
			this.m_playing = true;
			this.show(startValue);
			if (( duration <= 0 ))
			{
				this.finish();
			}
			
		}
		
		
		void Update()
		{
			if (!(this.m_playing))
			{
				return;
			}
			
			this.m_time += global::UnityEngine.Time.deltaTime;
			if (( this.m_time >= this.m_duration ))
			{
				this.finish();
			}
			else
			{
				this.show(this.m_startValue + ( ( this.m_endValue - this.m_startValue ) * ( this.m_time / this.m_duration ) ));
			}
			
		}
		
		
		void finish()
		{
			this.m_playing = false;
			this.show(this.m_endValue);
			global::haxe.lang.Function onDone = this.m_onDone;
			this.m_onDone = null;
			if (( onDone != null ))
			{
				onDone.__hx_invoke0_o();
			}
			
		}
		
		
		void show(double @value)
		{
			if (( this.m_bar != null ))
			{
				((global::UIProgressBar) (this.m_bar) ).@value = ( ( this.m_goal > 0 ) ? ((float) (global::System.Math.Min(1.0, @value / this.m_goal)) ) : 1f );
			}
			
			if (( this.m_label != null ))
			{
				this.m_label.text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((int) (global::System.Math.Floor(@value)) )), "/"), global::haxe.lang.Runtime.toString(((int) (this.m_goal) )));
			}
			
		}
		
		
		public global::UISlider m_bar;
		
		public global::UILabel m_label;
		
		public double m_duration;
		
		public double m_startValue;
		
		public double m_endValue;
		
		public double m_goal;
		
		public global::haxe.lang.Function m_onDone;
		
		public double m_time;
		
		public bool m_playing;
		
	}
}

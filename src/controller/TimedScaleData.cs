#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller
{
	/// <summary>
	/// A scale that holds for a time and then eases back to 1 (a sprite's proc scale). The owner
	/// counts m_timeLeft and m_transitionTime down each frame and starts the transition
	/// (m_transitionTime = m_transitionDuration) once m_timeLeft drops to the transition length;
	/// getScale reads the result: 1 when no time is left, the full scale before the transition,
	/// and during it a blend from the full scale (transition start) to 1 (its end).
	/// </summary>
	public class TimedScaleData : global::haxe.lang.HxObject
	{
		/// <summary>
		/// The length of the ease back to 1 when the caller gives none.
		/// </summary>
		public static double DEFAULT_TRANSITION_DURATION;
		
		
		static TimedScaleData()
		{
			global::controller.TimedScaleData.DEFAULT_TRANSITION_DURATION = 0.25;
		}
		
		
		public TimedScaleData(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TimedScaleData(double scale, double duration, global::haxe.lang.Null<double> transitionDuration)
		{
			global::controller.TimedScaleData.__hx_ctor_controller_TimedScaleData(this, scale, duration, transitionDuration);
		}
		
		
		public static void __hx_ctor_controller_TimedScaleData(global::controller.TimedScaleData __temp_me1, double scale, double duration, global::haxe.lang.Null<double> transitionDuration)
		{
			__temp_me1.@set(scale, duration, transitionDuration);
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::controller.TimedScaleData(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.TimedScaleData(global::haxe.lang.Runtime.toDouble(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[2]));
		}
		
		
		public double m_scale;
		
		public double m_timeLeft;
		
		public double m_transitionDuration;
		
		public double m_transitionTime;
		
		
		/// <summary>
		/// Starts the scale anew: scale for duration seconds, the last transitionDuration of them
		/// easing back to 1.
		/// </summary>
		public virtual void @set(double scale, double duration, global::haxe.lang.Null<double> transitionDuration)
		{
			this.m_scale = scale;
			this.m_timeLeft = duration;
			this.m_transitionDuration = ( (transitionDuration.hasValue) ? (transitionDuration.@value) : (global::controller.TimedScaleData.DEFAULT_TRANSITION_DURATION) );
			this.m_transitionTime = 0.0;
		}
		
		
		public virtual double getScale()
		{
			if (( this.m_timeLeft <= 0 ))
			{
				return 1.0;
			}
			
			if (( ( this.m_transitionTime > 0 ) && ( this.m_transitionDuration > 0 ) ))
			{
				double t = ( this.m_transitionTime / this.m_transitionDuration );
				if (( t > 1 ))
				{
					t = 1.0;
				}
				
				return ( 1.0 + ( ( this.m_scale - 1.0 ) * t ) );
			}
			
			return this.m_scale;
		}
		
	}
}

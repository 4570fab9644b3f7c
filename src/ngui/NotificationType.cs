/*
 * Tagged variant for notification kinds: None, General and Attack are shared instances without
 * parameters, while Integer, Timer and Progress build a new instance on each call, carrying one
 * value.
 */
using System;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ngui {
	public class NotificationType : haxe.lang.ParamEnum {
		public NotificationType(int index, object[] @params) : base(index, @params) {
		}
		
		/// <summary>
		/// Order must match the indices below, since getTag looks names up by index; Timer(0.5) has
		/// index 3 and tag Timer.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"None", "General", "Integer", "Timer", "Progress", "Attack"};
		
		public static readonly global::ngui.NotificationType None = new global::ngui.NotificationType(0, null);
		
		public static readonly global::ngui.NotificationType General = new global::ngui.NotificationType(1, null);
		
		/// <summary>
		/// The int value is stored boxed as the sole parameter.
		/// </summary>
		public static global::ngui.NotificationType Integer(int value) { return new global::ngui.NotificationType(2, new object[]{value}); }
		
		public static global::ngui.NotificationType Timer(double progress) { return new global::ngui.NotificationType(3, new object[]{progress}); }
		
		public static global::ngui.NotificationType Progress(double progress) { return new global::ngui.NotificationType(4, new object[]{progress}); }
		
		public static readonly global::ngui.NotificationType Attack = new global::ngui.NotificationType(5, null);
		
		
		public override string getTag() { return global::ngui.NotificationType.__hx_constructs[this.index]; }
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// How the metagame HUD's tabs answer the player: all as usual (Default), only the given tab
	/// may be picked (ForceSelectTab), the listed tabs are off (DisableTabs), or none may be picked
	/// (LockSelect). The FTUE steps set it through MetagameHUD.setHUDState.
	/// </summary>
	public class MetagameHUDState : global::haxe.lang.ParamEnum
	{
		public MetagameHUDState(int index, object[] p) : base(index, p)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Default", "ForceSelectTab", "DisableTabs", "LockSelect"};
		
		public static readonly global::ngui.MetagameHUDState Default = new global::ngui.MetagameHUDState(0, null);
		
		public static global::ngui.MetagameHUDState ForceSelectTab(int tab)
		{
			return new global::ngui.MetagameHUDState(1, new object[]{tab});
		}
		
		
		public static global::ngui.MetagameHUDState DisableTabs(global::haxe.root.Array<int> tabs)
		{
			return new global::ngui.MetagameHUDState(2, new object[]{tabs});
		}
		
		
		public static readonly global::ngui.MetagameHUDState LockSelect = new global::ngui.MetagameHUDState(3, null);
		
		public override string getTag()
		{
			return global::ngui.MetagameHUDState.__hx_constructs[this.index];
		}
		
	}
}

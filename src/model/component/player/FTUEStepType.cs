/*
 * Defines a closed set of tutorial step values as singleton instances of a haxe.lang.Enum
 * subclass, each holding an integer index. getTag turns an instance back into its name by indexing
 * __hx_constructs, so the name array and the indices passed to the constructors must stay aligned.
 * PlayerFTUEStateComponent stores a step by this name and parses it back, so stored data depends
 * on a step's name, not on its index.
 */
using System;
using haxe.lang;

namespace model.component.player
{
	
	
	/// <summary>
	/// The class overloads no equality operator, so two instances built with the same index are
	/// distinct objects; the static fields below are the shared values.
	/// </summary>
	public class FTUEStepType : haxe.lang.Enum
	{
		/// <summary>
		/// Passes the index to the base class and stores nothing else; the name is looked up from
		/// the array when it is needed.
		/// </summary>
		public    FTUEStepType(int index) : base(index)
		{
			unchecked
			{
			}
			
		}
		
		
		/// <summary>
		/// The position in this array gives the name for the matching index, e.g. index 11 yields
		/// "RateUsOne"; adding a name without shifting the later constructor arguments would
		/// mislabel every step after it.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"First", "FirstUpgrade", "PostFirstUpgrade", "FirstHarvest", "SecondUpgrade", "PostSecondUpgrade", "HeroUnitReceived", "FirstSoloPOIInfo", "BeforeSwapTeam", "SwapTeam", "BeforeRateUsOne", "RateUsOne", "BeforeFirstResearch", "FirstResearch", "AfterFirstResearch", "Autoresolve", "BeforeFirstPackOpen", "FirstPackOpen", "AfterFirstPackOpen", "BeforeFirstQuest", "FirstQuest", "BeforePlayBothSides", "PlayBothSides", "BeforeHarvestAddUnit", "HarvestAddUnit", "AfterHarvestAddUnit", "BeforeRateUsTwo", "RateUsTwo", "BeforeConsume", "Consume", "AfterConsume", "BeforeRateUsThree", "RateUsThree", "Final"};
		
		/// <summary>
		/// PlayerFTUEStateComponent starts every new player at First and passes it as the fallback
		/// when parsing a stored name.
		/// </summary>
		public static readonly FTUEStepType First = new FTUEStepType(0);
		
		public static readonly FTUEStepType FirstUpgrade = new FTUEStepType(1);
		
		public static readonly FTUEStepType PostFirstUpgrade = new FTUEStepType(2);
		
		public static readonly FTUEStepType FirstHarvest = new FTUEStepType(3);
		
		public static readonly FTUEStepType SecondUpgrade = new FTUEStepType(4);
		
		public static readonly FTUEStepType PostSecondUpgrade = new FTUEStepType(5);
		
		public static readonly FTUEStepType HeroUnitReceived = new FTUEStepType(6);
		
		public static readonly FTUEStepType FirstSoloPOIInfo = new FTUEStepType(7);
		
		public static readonly FTUEStepType BeforeSwapTeam = new FTUEStepType(8);
		
		public static readonly FTUEStepType SwapTeam = new FTUEStepType(9);
		
		public static readonly FTUEStepType BeforeRateUsOne = new FTUEStepType(10);
		
		public static readonly FTUEStepType RateUsOne = new FTUEStepType(11);
		
		public static readonly FTUEStepType BeforeFirstResearch = new FTUEStepType(12);
		
		public static readonly FTUEStepType FirstResearch = new FTUEStepType(13);
		
		public static readonly FTUEStepType AfterFirstResearch = new FTUEStepType(14);
		
		public static readonly FTUEStepType Autoresolve = new FTUEStepType(15);
		
		public static readonly FTUEStepType BeforeFirstPackOpen = new FTUEStepType(16);
		
		public static readonly FTUEStepType FirstPackOpen = new FTUEStepType(17);
		
		public static readonly FTUEStepType AfterFirstPackOpen = new FTUEStepType(18);
		
		public static readonly FTUEStepType BeforeFirstQuest = new FTUEStepType(19);
		
		public static readonly FTUEStepType FirstQuest = new FTUEStepType(20);
		
		public static readonly FTUEStepType BeforePlayBothSides = new FTUEStepType(21);
		
		public static readonly FTUEStepType PlayBothSides = new FTUEStepType(22);
		
		public static readonly FTUEStepType BeforeHarvestAddUnit = new FTUEStepType(23);
		
		public static readonly FTUEStepType HarvestAddUnit = new FTUEStepType(24);
		
		public static readonly FTUEStepType AfterHarvestAddUnit = new FTUEStepType(25);
		
		public static readonly FTUEStepType BeforeRateUsTwo = new FTUEStepType(26);
		
		public static readonly FTUEStepType RateUsTwo = new FTUEStepType(27);
		
		public static readonly FTUEStepType BeforeConsume = new FTUEStepType(28);
		
		public static readonly FTUEStepType Consume = new FTUEStepType(29);
		
		public static readonly FTUEStepType AfterConsume = new FTUEStepType(30);
		
		public static readonly FTUEStepType BeforeRateUsThree = new FTUEStepType(31);
		
		public static readonly FTUEStepType RateUsThree = new FTUEStepType(32);
		
		/// <summary>
		/// Final has the highest index, 33, which matches the 34th and last entry in the name
		/// array.
		/// </summary>
		public static readonly FTUEStepType Final = new FTUEStepType(33);
		
		public override string getTag()
		{
			unchecked
			{
				// There is no range check, so an index outside 0..33 makes the array access throw
				// IndexOutOfRangeException.
				return model.component.player.FTUEStepType.__hx_constructs[this.index];
			}
		}
	}
}

/*
 * Enum-style type with five fixed instances, each built from its index. getTag turns that index
 * back into the name at the same position in __hx_constructs, so the order of that array and the
 * indices passed to the constructors must stay in step.
 */
using System;
using haxe.lang;
 namespace model.component.ai.ability{
	public class LinkType : global::haxe.lang.Enum {
		public LinkType(int index) : base(index) {
		}
		
		
		/// <summary>
		/// Names in index order; inserting or reordering an entry changes the tag every later
		/// instance reports.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"NoLink", "Link", "ChannelLink", "ParentLink", "SquadLink"};
		
		public static readonly global::model.component.ai.ability.LinkType NoLink = new global::model.component.ai.ability.LinkType(0);
		
		public static readonly global::model.component.ai.ability.LinkType Link = new global::model.component.ai.ability.LinkType(1);
		
		public static readonly global::model.component.ai.ability.LinkType ChannelLink = new global::model.component.ai.ability.LinkType(2);
		
		public static readonly global::model.component.ai.ability.LinkType ParentLink = new global::model.component.ai.ability.LinkType(3);
		
		public static readonly global::model.component.ai.ability.LinkType SquadLink = new global::model.component.ai.ability.LinkType(4);
		
		/// <summary>
		/// An index outside 0–4, possible through the public constructor, makes this array lookup
		/// throw.
		/// </summary>
		public override string getTag() {
			return global::model.component.ai.ability.LinkType.__hx_constructs[this.index];
		}
		
	}
}

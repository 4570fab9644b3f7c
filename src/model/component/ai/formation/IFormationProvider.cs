namespace model.component.ai.formation {
	/// <summary>
	/// Something that keeps a formation (a Squad): SeekFormation reads its "formation" field by name
	/// and steers toward the slot it gives.
	/// </summary>
	public interface IFormationProvider : global::haxe.lang.IHxObject {
	}
}

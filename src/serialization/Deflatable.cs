namespace serialization
{
	/// <summary>
	/// Marks a class whose instances are saved by Deflater and restored by Inflater. A class may
	/// write itself with hxSerialize(Deflater) and read itself back with
	/// hxUnserialize(Inflater, int); otherwise its fields are saved by name, except those whose
	/// __meta__ marks them transient or nostore. preSerialize(Deflater) runs before an instance
	/// is written, postUnserialize() after the whole value it belongs to is read, and
	/// ___deflatable_version() with _upgrade_version(instance, version, fields) bring older saved
	/// fields up to date.
	/// </summary>
	public interface Deflatable
	{
	}
}

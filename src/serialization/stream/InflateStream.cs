namespace serialization.stream
{
	/// <summary>
	/// A readable stream as the Inflater takes it; every IInflateStream of this library is one.
	/// </summary>
	public interface InflateStream : global::serialization.stream.IInflateStream
	{
	}
}

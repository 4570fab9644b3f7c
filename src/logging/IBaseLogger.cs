namespace logging
{
	/// <summary>
	/// What the Manager's logger map holds under a name: a real logger (ILogger) or a PlaceHolder
	/// that stands for the loggers below that name until one is made for it.
	/// </summary>
	public interface IBaseLogger : haxe.lang.IHxObject
	{
	}
}

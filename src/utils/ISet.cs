/*
 * An empty generic interface that ObjectSet and StringSet both implement.
 */
namespace utils
{
	public interface ISet<K>
	{
	}
}

// Stand-in for the haxe-continuation library's marker interface continuation.Async: the classes and
// interfaces whose methods are written in continuation-passing style carry it. It has no members.
// The library's packages continuation.cont and continuation.error are named by src's using lines
// only; they are declared here so those lines resolve, with nothing in them.
namespace continuation
{
	public interface Async
	{
	}
}

namespace continuation.cont
{
}

namespace continuation.error
{
}

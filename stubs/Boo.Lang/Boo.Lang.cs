// Plain stand-in for the Boo.Lang library, which no registry serves: PlayerScore.cs names its
// namespace and uses nothing in it. Compiled into the game's assembly, where the empty
// declaration counts.
namespace Boo.Lang
{
}

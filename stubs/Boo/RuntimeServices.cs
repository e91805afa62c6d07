// Stand-in for Boo.Lang.Runtime (the Boo runtime that Unity 4 ships): not the game, not the real library.
// Only what the game's scripts call: string concatenation through op_Addition.
namespace Boo.Lang
{
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Concatenates; a boxed value prints as its ToString ("+" and 5 give "+5").</summary>
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + (rhs == null ? string.Empty : rhs.ToString());
		}

		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}

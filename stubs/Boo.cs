// Stand-in for the Boo runtime that UnityScript compiles against: only the call the scripts make.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}

/*
 * Defines four public string constants, each equal to its own name.
 */
namespace Protractor.Shared
{
	public static class DirtyFlag
	{
		public const string New = "New";

		public const string Unchanged = "Unchanged";

		public const string Modified = "Modified";

		public const string Deleted = "Deleted";
	}
}

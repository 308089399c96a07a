// Stand-in for the MG_Helpers helper library the Detonator levels were written against (not
// available). Only the member the level layouts call: Globals.OBJECT_SIZE, the size of one
// layout tile in world units, which the level coordinates imply is 50.
namespace MG_Helpers
{
	public static class Globals
	{
		public const float OBJECT_SIZE = 50.0f;
	}
}

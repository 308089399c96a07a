// Stand-in for the bloom post-process component (a renderer, not rebuilt here). It keeps the
// members the games set and read, and adds nothing to the picture.
using Microsoft.Xna.Framework;

namespace BloomPostprocess
{
	public class BloomComponent : DrawableGameComponent
	{
		public Detonator.BloomSettings Settings = Detonator.BloomSettings.PresetSettings[0];
		public float brightness_overload;

		public BloomComponent(Game game) : base(game)
		{
		}
	}
}

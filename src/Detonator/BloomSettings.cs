using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    /// <summary>
    /// Settings for the post-processing effect that adds a glowing, blurry aura around bright areas.
    /// </summary>
    public class BloomSettings
    {
        // Name of the preset.
        public readonly string Name;
        // Controls how bright an area needs to be before it is considered
        // glowing enough to feed into the bloom effect. Lower values
        // make more areas glow, and higher values limit the bloom effect to
        // only the brightest parts of the scene.
        public readonly float BloomThreshold;

        // Controls the amount of blur that will be applied to the glowing
        // parts of the scene after the initial bloom threshold has been applied.
        // Low values will produce a focussed, linear glow, while
        // higher values will spread the glow over a wider area.
        public readonly float BlurAmount;

        // Controls the brightness of the blurred bloom effect after it has
        // been applied.
        public readonly float BloomIntensity;

        // Controls the brightness of the original scene (without bloom). A
        // value of 1 is the same brightness as the original scene.
        public readonly float BaseIntensity;

        // Controls the saturation of the blurred bloom effect after it is
        // applied. Lower values produce more of a subtle glow effect, higher
        // values a more colorful glow.
        public readonly float BloomSaturation;

        // Controls the saturation of the original scene (without bloom). 1 keeps it the same as the original scene
        public readonly float BaseSaturation;
        /// <summary>
        /// All settings are readonly; a different look needs a new instance.
        /// </summary>
        public BloomSettings(string name, float bloomThreshold, float blurAmount,
            float bloomIntensity, float baseIntensity,
            float bloomSaturation, float baseSaturation)
        {
            Name = name;
            BloomThreshold = bloomThreshold;
            BlurAmount = blurAmount;
            BloomIntensity = bloomIntensity;
            BaseIntensity = baseIntensity;
            BloomSaturation = bloomSaturation;
            BaseSaturation = baseSaturation;
        }

        /// <summary>
        /// Presets are picked by position: 0 is "Sharp", 1 is "Blurry". Sharp's higher threshold
        /// (0.4) limits glow to brighter areas, with less blur and stronger bloom (2.5). Both keep
        /// base brightness at 1 but desaturate the base scene.
        /// </summary>
        public static BloomSettings[] PresetSettings =
        {
            new BloomSettings("Sharp",     0.4f, 2,  2.5f, 1,    0.7f, 0.85f),
            new BloomSettings("Blurry",    0.2f, 2.5f,  2, 1,    0.5f, 0.65f)
        };
    }
}

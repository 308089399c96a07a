/*
 * Wraps one XACT audio engine with its wave bank and sound bank, and plays two kinds of sound
 * through it: short effect cues and a single music cue. Effect cues are kept in a list so they can
 * later be stopped by name. Finished cues are disposed and dropped each time a new effect plays or
 * one is stopped. Update pumps the engine every frame, and Dispose tears everything down in the
 * reverse order of creation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace Crossfire
{
    public class AudioManager:GameComponent
    {
        /// <summary>
        /// The engine, wave bank and sound bank are created together in the constructor, and the
        /// banks depend on the engine.
        /// </summary>
        private AudioEngine engine;
        private WaveBank waves;
        private SoundBank sounds;
        public CrossfireGame game;
        /// <summary>
        /// Holds at most one music cue at a time, or null when no music is playing.
        /// </summary>
        private Cue musicCue=null;
        /// <summary>
        /// Effect cues started by PlayCue, possibly including stopped or disposed ones until the
        /// next prune.
        /// </summary>
        private List<Cue> playingCues = new List<Cue>();
        public bool enabled = true;

        public AudioManager(Game game,
                            String settingsFile,
                            String waveBankFile,
                            String soundBankFile,CrossfireGame g) : base(game)
        {
            // The engine has to exist before either bank, because both bank constructors take it.
            engine = new AudioEngine(settingsFile);
            waves = new WaveBank(engine, waveBankFile);
            sounds = new SoundBank(engine, soundBankFile);
            this.game = g;
            
        }

        public void SetFilter(String filter, float value)
        {
            // Clamps the value to 0..100 before passing it on, so 150 becomes 100 and -5 becomes
            // 0.
            value = MathHelper.Min(100.0f, MathHelper.Max(0.0f, value));
            engine.SetGlobalVariable(filter, value);
        }
        public void SetMusicVolume(float value)
        {
            // For inputs from 0 to 1 this sets the volume from 0.5 to 1.0, so 0 gives 0.5 and 1
            // gives 1.0; the input is not clamped.
            engine.GetCategory("Music").SetVolume(0.5f+0.5f*value);
        }
        public Cue GetCue(String cueName)
        {
            return sounds.GetCue(cueName);
        }

   
        /// <summary>
        /// The Cue is kept so StopCue can reach it, and nothing plays while option_sfx is off.
        /// </summary>
        public void PlayCue(String cueName)
        {
            if(game.option_sfx)
            {
                // Pruning before each add stops the list from growing with cues that have already
                // finished.
                PruneCues();
                Cue cue = GetCue(cueName);
                cue.Play();
                playingCues.Add(cue);
            }
        }

        public void StopCue(String cueName)
        {
            // Every live effect cue with this name is stopped, not just the newest one.
            foreach (Cue cue in playingCues.Where(c => !c.IsDisposed && c.Name == cueName))
            {
                cue.Stop(AudioStopOptions.Immediate);
                cue.Dispose();
            }
            PruneCues();
            // The same name also stops the music cue when it matches, so one call works for either
            // kind of cue.
            if (musicCue != null && musicCue.Name == cueName)
            {
                musicCue.Stop(AudioStopOptions.Immediate);
                StopMusic();
            }
        }

        private void PruneCues()
        {
            foreach (Cue cue in playingCues.Where(c => !c.IsDisposed && c.IsStopped))
                cue.Dispose();
            playingCues.RemoveAll(c => c.IsDisposed);
        }

        public void PlayMusic(String cueName)
        {
            if (game.option_music)
            {
                StopMusic();
                musicCue = GetCue(cueName);
                musicCue.Play();
            }
        }

        /// <summary>
        /// Music fades out as authored rather than stopping at once, and the cue is disposed and
        /// cleared so PlayMusic can start a new one.
        /// </summary>
        public void StopMusic()
        {
            if (musicCue != null)
            {
                musicCue.Stop(AudioStopOptions.AsAuthored);
                musicCue.Dispose();
                musicCue = null; 
            }

        }

        public override void Update(GameTime gameTime)
        {
            game.UpdateMusicTrack();
            // The XACT engine needs this call every frame to advance cue playback.
            engine.Update();

        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Cues are released first, then the sound bank, the wave bank and the engine,
                    // in reverse order of creation.
                    StopMusic();
                    foreach (Cue cue in playingCues.Where(c => !c.IsDisposed))
                        cue.Dispose();
                    playingCues.Clear();
                    if (sounds != null)
                    {
                        sounds.Dispose();
                        sounds = null;
                    }
                    if (waves != null)
                    {
                        waves.Dispose();
                        waves = null;
                    }
                    if (engine != null)
                    {
                        engine.Dispose();
                        engine = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}

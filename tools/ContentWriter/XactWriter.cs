/*
 * Writes three blank XACT files for one cue list, saved side by side under one name. Each writer
 * first works out its section offsets from the counts and the name lengths, then writes a header
 * holding those offsets, then the sections in the same order. The banks are tied together by
 * position: cue i's sound plays track i of a wave bank that has one wave per cue, and a sound's
 * category number indexes the settings' category list.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ContentWriter
{
    /// <summary>
    /// Writes blank XACT banks: NAME.xgs (categories Global, Default, Music and the variables),
    /// NAME.xwb (one short silent 16-bit mono PCM wave per cue) and NAME.xsb (one simple cue per
    /// name, playing its wave; a music cue's complex sound loops it until stopped and is in the
    /// Music category).
    /// </summary>
    public static class XactWriter
    {
        /// <summary>
        /// A cue's place in the list is its index, and its sound plays the wave at that same index.
        /// </summary>
        public class CueEntry
        {
            public string name;
            public bool music;

            public CueEntry(string name, bool music)
            {
                this.name = name;
                this.music = music;
            }
        }

        public class VariableEntry
        {
            public string name;
            public float initial;

            public VariableEntry(string name, float initial)
            {
                this.name = name;
                this.initial = initial;
            }
        }

        const int SAMPLE_RATE = 22050;
        const int SAMPLE_COUNT = 2048;
        /// <summary>
        /// Two bytes per 16-bit mono sample: 2048 × 2 = 4096 bytes per wave, about 0.09 s at 22050
        /// Hz.
        /// </summary>
        const int WAVE_BYTES = SAMPLE_COUNT * 2;
        const byte VOLUME_0DB = 0xB4;
        /// <summary>
        /// These are indices into WriteSettings' categories array (Global 0, Default 1, Music 2),
        /// so reordering that array changes which category each sound is in.
        /// </summary>
        const ushort CATEGORY_DEFAULT = 1;
        const ushort CATEGORY_MUSIC = 2;

        /// <summary>
        /// The wave bank is sized by cues.Count and the sound bank reads cues in the same order, so
        /// both must come from this one list.
        /// </summary>
        public static void Write(string folder, string name, List<CueEntry> cues, List<VariableEntry> variables)
        {
            File.WriteAllBytes(Path.Combine(folder, name + ".xgs"), WriteSettings(variables));
            File.WriteAllBytes(Path.Combine(folder, name + ".xwb"), WriteWaveBank(name, cues.Count));
            File.WriteAllBytes(Path.Combine(folder, name + ".xsb"), WriteSoundBank(name, cues));
        }

        static byte[] WriteSettings(List<VariableEntry> variables)
        {
            string[] categories = { "Global", "Default", "Music" };
            // 77 covers 33 bytes of fields plus 11 four-byte offsets. Categories take 10 bytes
            // each and variables 13, so with two variables the variables start at 107, the names
            // at 133, and the variable names at 133 + 21 = 154.
            const int HEADER = 77;
            int variables_at = HEADER + categories.Length * 10;
            int category_names_at = variables_at + variables.Count * 13;
            MemoryStream names = new MemoryStream();
            foreach (string category in categories)
                WriteNullTerminated(names, category);
            int variable_names_at = category_names_at + (int)names.Length;
            foreach (VariableEntry variable in variables)
                WriteNullTerminated(names, variable.name);
            int end = category_names_at + (int)names.Length;

            MemoryStream file = new MemoryStream();
            BinaryWriter w = new BinaryWriter(file);
            w.Write(Encoding.ASCII.GetBytes("XGSF"));
            w.Write((ushort)46);
            w.Write((ushort)42);
            w.Write((ushort)0);
            w.Write(0L);
            w.Write((byte)3);
            w.Write((ushort)categories.Length);
            w.Write((ushort)variables.Count);
            w.Write((ushort)0);
            w.Write((ushort)0);
            // No RPCs, DSP presets or DSP parameters.
            w.Write((ushort)0);
            w.Write((ushort)0);
            w.Write((ushort)0);
            // Sections with no content point at end, just past the last byte written.
            int[] offsets = { HEADER, variables_at, end, end, end, end, category_names_at, variable_names_at, end, end, end };
            foreach (int offset in offsets)
                w.Write(offset);

            // Categories: no instance limit, no fades, 0 dB, Default and Music under Global.
            for (int i = 0; i < categories.Length; i++)
            {
                w.Write((byte)0xFF);
                w.Write((ushort)0);
                w.Write((ushort)0);
                w.Write((byte)0);
                w.Write((short)(i == 0 ? -1 : 0));
                w.Write(VOLUME_0DB);
                w.Write((byte)1);
            }
            // Variables: flag 1 is public; without flag 4 a variable is global.
            foreach (VariableEntry variable in variables)
            {
                w.Write((byte)1);
                // The initial value, then the range 0 to 100.
                w.Write(variable.initial);
                w.Write(0f);
                w.Write(100f);
            }
            w.Write(names.ToArray());
            return file.ToArray();
        }

        static byte[] WriteWaveBank(string name, int count)
        {
            // 52 bytes hold the signature, two version ints and five offset/length pairs. Bank
            // data is 84 bytes of fields padded to 96, and each wave entry takes 24. With three
            // cues the entries start at 148, the waves at 220, and the wave data is 12288 bytes.
            const int HEADER = 52;
            const int BANK_DATA = 96;
            int entries_at = HEADER + BANK_DATA;
            int waves_at = entries_at + count * 24;

            MemoryStream file = new MemoryStream();
            BinaryWriter w = new BinaryWriter(file);
            w.Write(Encoding.ASCII.GetBytes("WBND"));
            w.Write(46);
            w.Write(44);
            // Segments: bank data, entry metadata, seek tables, names (none), wave data.
            int[] segments = { HEADER, BANK_DATA, entries_at, count * 24, waves_at, 0, waves_at, 0, waves_at, count * WAVE_BYTES };
            foreach (int segment in segments)
                w.Write(segment);

            // Bank data: in-memory bank, entry count, name, entry size, no names, alignment 4.
            w.Write(0);
            w.Write(count);
            WriteFixed(w, name);
            w.Write(24);
            w.Write(0);
            w.Write(4);
            w.Write(new byte[BANK_DATA - 84]);

            // Format: PCM (0), 1 channel, SAMPLE_RATE, block align 2, 16-bit.
            uint format = (1u << 2) | ((uint)SAMPLE_RATE << 5) | (2u << 23) | (1u << 31);
            for (int i = 0; i < count; i++)
            {
                w.Write((uint)SAMPLE_COUNT << 4);
                w.Write(format);
                // Waves sit back to back at i × 4096, and their data is all zero bytes, which
                // 16-bit PCM plays as silence.
                w.Write(i * WAVE_BYTES);
                w.Write(WAVE_BYTES);
                w.Write(0);
                w.Write(0);
            }
            w.Write(new byte[count * WAVE_BYTES]);
            return file.ToArray();
        }

        static byte[] WriteSoundBank(string name, List<CueEntry> cues)
        {
            // 138 covers 34 bytes of fields, 10 offsets and the 64-byte bank name. For the cues
            // fire and theme (music), the 5-byte cue records end at 148 and the names take 11
            // bytes, so the sounds start at 148 + 11 + 64 = 223: fire's at 223 and theme's 12
            // bytes later at 235.
            const int HEADER = 138;
            const int SIMPLE_SOUND = 12;
            const int COMPLEX_SOUND = 36;
            MemoryStream cue_names = new MemoryStream();
            foreach (CueEntry cue in cues)
                WriteNullTerminated(cue_names, cue.name);
            int cue_names_at = HEADER + cues.Count * 5;
            int wave_bank_names_at = cue_names_at + (int)cue_names.Length;
            int sounds_at = wave_bank_names_at + 64;

            MemoryStream file = new MemoryStream();
            BinaryWriter w = new BinaryWriter(file);
            w.Write(Encoding.ASCII.GetBytes("SDBK"));
            w.Write((ushort)46);
            w.Write((ushort)43);
            w.Write((ushort)0);
            w.Write(0L);
            w.Write((byte)1);
            w.Write((ushort)cues.Count);
            w.Write((ushort)0);
            w.Write((ushort)0);
            w.Write((ushort)cues.Count);
            w.Write((byte)1);
            w.Write((ushort)cues.Count);
            w.Write((ushort)cue_names.Length);
            w.Write((ushort)0);
            // Offsets: simple cues, complex cues (none), cue names, ..., wave bank names, ..., sounds.
            int[] offsets = { HEADER, sounds_at, cue_names_at, sounds_at, sounds_at, sounds_at, wave_bank_names_at, sounds_at, sounds_at, sounds_at };
            foreach (int offset in offsets)
                w.Write(offset);
            WriteFixed(w, name);

            // Simple cues: flags, offset of the cue's sound.
            int sound_at = sounds_at;
            foreach (CueEntry cue in cues)
            {
                w.Write((byte)0);
                w.Write(sound_at);
                // Steps forward by the size that the sound loop below writes for this cue, so the
                // two sizes must stay in step.
                sound_at += cue.music ? COMPLEX_SOUND : SIMPLE_SOUND;
            }
            w.Write(cue_names.ToArray());
            // The wave bank name, the same name that WriteWaveBank puts in its bank data.
            WriteFixed(w, name);

            // Sounds, cue i playing track i of wave bank 0.
            for (ushort track = 0; track < cues.Count; track++)
            {
                bool music = cues[track].music;
                // start lets the clip point at its event, which follows the sound's first 19
                // bytes: 9 common bytes, then the clip count, the volume, the offset and two
                // ushorts.
                long start = file.Position;
                w.Write((byte)(music ? 1 : 0));
                w.Write(music ? CATEGORY_MUSIC : CATEGORY_DEFAULT);
                w.Write(VOLUME_0DB);
                w.Write((short)0);
                w.Write((byte)0);
                w.Write((ushort)(music ? COMPLEX_SOUND : SIMPLE_SOUND));
                if (!music)
                {
                    // A ushort track index, then wave bank 0.
                    w.Write(track);
                    w.Write((byte)0);
                    continue;
                }
                // One clip whose one event, at 0 ms, plays the wave with loop count 255 (forever).
                w.Write((byte)1);
                w.Write(VOLUME_0DB);
                w.Write((int)(start + 19));
                w.Write((ushort)0);
                w.Write((ushort)0);
                w.Write((byte)1);
                w.Write(1u);
                w.Write((ushort)0);
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write(track);
                w.Write((byte)0);
                w.Write((byte)255);
                w.Write((ushort)0);
                w.Write((ushort)0);
            }
            return file.ToArray();
        }

        static void WriteNullTerminated(MemoryStream stream, string text)
        {
            // With the null added, each name takes its length plus one byte, which the offset sums
            // count on.
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\0");
            stream.Write(bytes, 0, bytes.Length);
        }

        // A name in a 64-byte field, padded with zeros.
        static void WriteFixed(BinaryWriter w, string text)
        {
            byte[] field = new byte[64];
            // The text must fit in 64 ASCII bytes, or GetBytes throws; the bytes after a shorter
            // name stay zero.
            Encoding.ASCII.GetBytes(text, 0, text.Length, field, 0);
            w.Write(field);
        }
    }
}

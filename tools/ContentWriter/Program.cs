// Writes the placeholder content the games load that no content tool here can build (see
// Content.targets): Refraction.xnb, and one set of blank XACT banks named after the cue list.
// Usage: ContentWriter <output folder> <Refraction.glsl> <Game.cues>
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentWriter
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: ContentWriter <output folder> <Refraction.glsl> <Game.cues>");
                return 1;
            }
            string output_folder = args[0];
            Directory.CreateDirectory(output_folder);

            File.WriteAllBytes(Path.Combine(output_folder, "Refraction.xnb"), EffectWriter.Write(File.ReadAllText(args[1])));

            // A cue line is a name, followed by "music" for a cue that loops until stopped. A
            // "variable NAME VALUE" line adds a global public variable (0..100) starting at VALUE.
            // Blank lines and lines starting with # are skipped.
            List<XactWriter.CueEntry> cues = new List<XactWriter.CueEntry>();
            List<XactWriter.VariableEntry> variables = new List<XactWriter.VariableEntry>();
            foreach (string line in File.ReadAllLines(args[2]))
            {
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                    continue;
                if (words[0] == "variable")
                    variables.Add(new XactWriter.VariableEntry(words[1], float.Parse(words[2], System.Globalization.CultureInfo.InvariantCulture)));
                else
                    cues.Add(new XactWriter.CueEntry(words[0], words.Length > 1 && words[1] == "music"));
            }
            XactWriter.Write(output_folder, Path.GetFileNameWithoutExtension(args[2]), cues, variables);
            return 0;
        }
    }
}

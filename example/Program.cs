/*
 * Prints the app name, options key and storage path, then lists each level preset's settings with
 * the byte sizes of its embedded level, grid-size and colour pictures, and ends with the first
 * sound resource.
 */
using System;
using System.IO;

namespace RenviFen.Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("App: " + Constants.c_AppName);
            Console.WriteLine("Options key: " + Constants.c_OptionsKey);
            Console.WriteLine("Storage file: " + Constants.c_sStorageFilePath);

            foreach (LevelData d in Constants.cLData)
            {
                Console.WriteLine();
                Console.WriteLine("{0}: {1} colours, mixed font {2}, size {3}, play time {4}, fast time {5}, {6} pairs, scores {7}/{8}/{9}",
                    d.Level, d.ColorsCount, d.IsMixedFontSize, d.GridSize, d.PlayTime, d.FastTime,
                    d.PairCount, d.ScoreInc, d.ScoreIncFast, d.ScoreBonus);
                // Level pictures follow the three mode pictures, so index 3 plus the level's enum
                // value selects one.
                PrintResource("level", Constants.cImgResourcesFiles[3 + (int)d.Level]);
                PrintResource("size", Constants.cImgResourcesFiles[Constants.cSizeOffset + (int)d.GridSize]);
                // The colour picture is indexed by the raw colour count rather than an enum, so
                // the beginner's count of 1 selects cClrsOffset + 1.
                PrintResource("colours", Constants.cImgResourcesFiles[Constants.cClrsOffset + d.ColorsCount]);
            }

            Console.WriteLine();
            PrintResource("start sound", Constants.cSndResourcesFiles[0]);
        }

        private static void PrintResource(string what, string name)
        {
            // Only the stream's length is read, and the using block closes the stream afterwards.
            using (Stream s = ResourceAccess.ResourceAssembly.GetManifestResourceStream(name))
            {
                Console.WriteLine("  {0}: {1} ({2} bytes)", what, name, s.Length);
            }
        }
    }
}

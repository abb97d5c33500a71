// Stand-in for the game JASF.exe, which is not rebuilt here: it prints the arguments it was
// started with, appends the same line to JASF.log beside itself, and exits.
using System;
using System.IO;

namespace GameStandIn
{
    static class Program
    {
        static void Main (string[] args)
        {
            string line = string.Join (" ", args);

            Console.WriteLine (line);
            File.AppendAllText (Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "JASF.log"), line + Environment.NewLine);
        }
    }
}

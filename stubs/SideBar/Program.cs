// Stand-in for the sidebar desktop program: instead of showing a window it takes the selections
// from the file named by the environment variable CYVELIA_SIDEBAR_SELECTIONS (one selection a
// line: FQL mode 1 or 0, identifiers, formulas, separated by tabs, with the sidebar's control
// separators written as \u0019 to \u001c), writes each into the listener file given as its
// argument, and ends.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace SideBar
{
    static class Program
    {
        static void Main(string[] args)
        {
            string selections = Environment.GetEnvironmentVariable("CYVELIA_SIDEBAR_SELECTIONS");
            if (selections == null || !File.Exists(selections))
                return;
            foreach (string line in File.ReadAllLines(selections))
            {
                if (line.Trim().Length > 0)
                    File.AppendAllText(args[0], Regex.Unescape(line) + "\n");
            }
        }
    }
}

// Stand-in for the game's executable, which the tweaker starts but does not ship. No game is
// played: it reads cl.ini from its own folder, if there is one, and writes game-started.txt beside
// itself, saying that it started and which settings it found.
using System;
using System.IO;
using System.Reflection;

namespace GameStandIn
{
    static class Program
    {
        static void Main()
        {
            // The tweaker starts it as ..\Game\<name>; Mono keeps those backslashes in the path,
            // so they are turned into separators before the folder is taken.
            string self = Assembly.GetEntryAssembly().Location.Replace('\\', '/');
            string folder = Path.GetDirectoryName(self);
            string ini = Path.Combine(folder, "cl.ini");
            string record = "Game stand-in started at " + DateTime.Now.ToString("s") + Environment.NewLine;
            if (File.Exists(ini))
            {
                record += "Settings found in cl.ini:" + Environment.NewLine;
                foreach (string line in File.ReadAllLines(ini))
                {
                    if (line.Contains("="))
                    {
                        record += line.Trim() + Environment.NewLine;
                    }
                }
            }
            else
            {
                record += "No cl.ini found." + Environment.NewLine;
            }
            File.WriteAllText(Path.Combine(folder, "game-started.txt"), record);
        }
    }
}

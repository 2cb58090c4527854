using System;
using UnityEngine;

namespace GamePlayer
{
    /// <summary>The start: boots the game at its title scene and reads the player's commands.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Boot.Start();
            string line;
            while (!Application.quit && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                Console.WriteLine("> " + line.Trim());
                if (!Commands.Run(line)) break;
            }
            return 0;
        }
    }
}

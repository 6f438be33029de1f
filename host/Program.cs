using System;
using System.IO;

namespace Host
{
    /// <summary>
    /// dotnet run --project host -- [--data DIR] [--seed N]: starts the game, then reads one command a
    /// line from standard input and answers on standard output.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = Path.Combine(Environment.CurrentDirectory, "game-data");
            int? seed = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--data") data = Path.GetFullPath(args[i + 1]);
                else if (args[i] == "--seed") seed = int.Parse(args[i + 1]);
                else { Console.Error.WriteLine("usage: host [--data DIR] [--seed N]"); return 2; }
            }
            GameHost.Start(data, seed);
            Console.WriteLine("started; scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string answer;
                try { answer = GameHost.Run(line); }
                catch (Exception e) { answer = "error: " + (e.InnerException ?? e).Message; }
                if (answer == null) break;
                Console.WriteLine(answer);
            }
            return 0;
        }
    }
}

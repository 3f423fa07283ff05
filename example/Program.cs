// Does Unity's part for this project on the command line.
//   player: dotnet run --project example -- [--frames N] <scene file>
//   editor: dotnet run --project example -- --editor "MENU/PATH" [--press LABEL] [--type TEXT] ...
//           dotnet run --project example -- --inspector <scene file> [--press Editor] ...
using System;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (Array.IndexOf(args, "--editor") >= 0 || Array.IndexOf(args, "--inspector") >= 0)
            {
                return EditorSession.Run(args);
            }
            int frames = 3;
            string scene = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--frames" && i + 1 < args.Length)
                {
                    frames = int.Parse(args[++i]);
                }
                else
                {
                    scene = args[i];
                }
            }
            if (scene == null)
            {
                Console.Error.WriteLine("usage: Example [--frames N] <scene file>");
                return 2;
            }
            Player.Play(Player.LoadScene(scene), frames);
            return 0;
        }
    }
}

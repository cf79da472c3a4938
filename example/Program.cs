using System;
using UnityEngine;

// Starts the program at scene 0 and plays it by the commands typed on standard input.
public static class Program
{
    public static void Main(string[] args)
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        Scenes.IsPC = Array.IndexOf(args, "--mobile") < 0;
        Scenes.NoticeUrl = Environment.GetEnvironmentVariable("NOTICE_URL");
        var host = new Host(Console.WriteLine);
        host.Run("scene 0");
        string line;
        while (!Player.QuitRequested && (line = Console.ReadLine()) != null)
            if (!host.Run(line)) break;
    }
}

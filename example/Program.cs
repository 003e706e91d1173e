// The start: does the Unity player's part, and no more.
using System;
using UnityEngine;
public static class Program
{
    public static void Main()
    {
        var menu = new MMManagerScript { component = new AudioSource(), levelLocks = new GameObject[5],
            unlockNext = new GameObject("UnlockNext"), modeSelectGO = new GameObject("ModeSelect") };
        for (int i = 0; i < menu.levelLocks.Length; i++) menu.levelLocks[i] = new GameObject("Lock" + i);
        menu.SendMessage("Start");
        // A frame a line: a key or a click, then Update.
        for (string line; !Application.hasQuit && (line = Console.ReadLine()) != null;)
        {
            var words = line.Split(' ');
            Input.keyPressed = words[0];
            menu.SendMessage(words[0], words.Length > 1 && int.TryParse(words[1], out int number) ? number : null);
            menu.SendMessage("Update");
        }
    }
}

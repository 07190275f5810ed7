// Does Unity's part: loads level 1, builds its objects and runs a frame for each line of standard input.
using System;
using System.Linq;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        Application.LoadLevel(1);
        GameMaster master = null;
        // The loop variable starts as an empty string, so one frame runs before any input is read,
        // and that first pass builds the scene while master is still null.
        for (string line = ""; line != null; line = Console.ReadLine())
        {
            CFInput.held = line == "P" ? KeyCode.P : KeyCode.None;
            if (line == "Over")
                master.isOver = true;
            else if (line != "" && line != "P")
                master.SendMessage(line);
            // The scene is empty on the first pass and again after any LoadLevel call clears it,
            // so the objects and a fresh GameMaster are rebuilt then.
            if (GameObject.scene.Count == 0)
            {
                new GameObject("pause");
                new GameObject("Over");
                new GameObject("CF-FPP");
                master = new GameMaster();
                master.SendMessage("Start");
            }
            master.SendMessage("Update");
            // Prints the level number and the names of the active objects after each Update.
            Console.WriteLine(Application.loadedLevel + ": " + string.Join(" ", GameObject.scene.Where(o => o.activeSelf).Select(o => o.name)));
        }
    }
}

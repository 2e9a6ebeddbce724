// Plays the engine's part: Start, then a frame a line of input; prints the bikes shown and the angle.
using System;
using System.Linq;
using UnityEngine;

// Each command-line argument becomes one bike, so the printed list keeps the names in argument
// order.
GameObject[] bikes = args.Select(name => new GameObject(name)).ToArray();
GUIManager manager = new GUIManager { bikes = bikes };
ObjectRotate turntable = new ObjectRotate { speed = 90 };
manager.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    // A line with no second word uses 0; a second word that is not a number makes float.Parse
    // throw and ends the run.
    float value = words.Length > 1 ? float.Parse(words[1]) : 0;
    // Input and time are cleared for every line, so a swipe or hold affects only its own frame.
    Input.keysDown.Clear();
    Input.touches.Clear();
    Input.mouseX = 0;
    Time.deltaTime = 0;

    if (words[0] == "swipe")
    {
        Input.touches.Add(new Touch { phase = TouchPhase.Moved });
        Input.mouseX = value;
    }
    else if (words[0] == "hold")
    {
        Input.touches.Add(new Touch { phase = TouchPhase.Stationary });
        Time.deltaTime = value;
    }
    else if (words[0] == "wait")
    {
        Time.deltaTime = value;
    }
    else if (words[0] == "rotateRight" || words[0] == "rotateLeft")
    {
        turntable.SendMessage(words[0]);
    }
    else if (Enum.TryParse(words[0], out KeyCode key))
    {
        Input.keysDown.Add(key);
    }

    // Every line, rotate commands included, runs one Update on the manager and then on the
    // turntable.
    manager.SendMessage("Update");
    turntable.SendMessage("Update");
    var shown = bikes.Where(bike => bike.activeSelf).Select(bike => bike.name);
    Console.WriteLine(string.Join(",", shown) + " " + turntable.transform.rotation.eulerAngles.y);
}

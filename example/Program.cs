// The start: plays the Unity player's part for the scripts in src/, taking its arguments in order
// (README.md lists them), then prints what the scene shows and saves the saved values for the next run.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

Scene scene = new Scene();
// Picks the first script whose type has that name; First throws when none matches.
MonoBehaviour Script(string name) => scene.scripts.First(script => script.GetType().Name == name);
// Invariant culture, so "0.5" parses the same whatever the machine's locale, as in the saved file.
float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

// Arguments act in the order given, so scripts must be added before "start" and before the frames
// that should reach them.
foreach (string argument in args)
{
    // Only the first '=' splits, and an argument without one gives a null value.
    string[] pair = argument.Split('=', 2);
    string value = pair.Length > 1 ? pair[1] : null;
    switch (pair[0])
    {
        case "start": scene.Start(); break;
        case "key": Input.anyKeyDown = true; break;
        case "phone": Application.isMobilePlatform = true; break;
        case "frames": scene.Frames(int.Parse(value)); break;
        case "click": Scene.Click(Script(value)); break;
        case "hit":
            string[] hit = value.Split(':', 2);
            Scene.Hit(Script(hit[0]), hit[1]);
            break;
        case "call":
            string[] call = value.Split(':', 2);
            string[] method = call[0].Split('.');
            // The form is "Script.Method:value"; the value goes in as a string, or null without a
            // colon.
            Script(method[0]).gameObject.SendMessage(method[1], call.Length > 1 ? call[1] : null);
            break;
        case "gyro":
            float[] q = value.Split(',').Select(Number).ToArray();
            Input.gyro.attitude = new Quaternion(q[0], q[1], q[2], q[3]);
            break;
        default:
            // "name=number" saves a value; a bare name adds the script of that type, and GetType
            // with true throws for an unknown name.
            if (value != null)
                PlayerPrefs.SetFloat(pair[0], Number(value));
            else
                scene.Add(typeof(Generale).Assembly.GetType(pair[0], true));
            break;
    }
}

foreach (MonoBehaviour script in scene.scripts)
{
    Console.WriteLine($"{script.GetType().Name}: at {script.transform.position}, rotation {script.transform.rotation}");
    foreach (FieldInfo field in script.GetType().GetFields())
        Console.WriteLine($"  {field.Name}: {Show(field.GetValue(script))}");
}
Console.WriteLine(Application.quitRequested ? "quit asked" : "scene asked for: " + (Application.requestedLevel ?? "none"));
// Values set by arguments are written too, so the next run reads them.
PlayerPrefs.Save();

static string Show(object value) => value switch
{
    TextMesh mesh => $"\"{mesh.text}\"",
    AudioSource sound => sound.isPlaying ? "playing" : "not playing",
    GameObject shown => $"{shown.name} {(shown.activeSelf ? "shown" : "hidden")} at {shown.transform.position}"
        + (shown.GetComponent<Animator>()?.state is string state ? $", animation \"{state}\"" : "")
        + (shown.GetComponent<MeshRenderer>()?.material.mainTexture is WebCamTexture picture
            ? $", webcam picture {(picture.isPlaying ? "playing" : "stopped")}" : ""),
    _ => value?.ToString() ?? "none",
};

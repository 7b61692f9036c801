// The engine's part in one scene: each script on an object of its own, its public fields filled as
// the Inspector fills them, and the messages that the Unity player sends.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Scene
{
    public readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    // A new scene has asked the player for nothing yet; saved values stay.
    public Scene()
    {
        Application.requestedLevel = null;
        Application.quitRequested = false;
    }

    public static bool Ended => Application.requestedLevel != null || Application.quitRequested;

    public T Add<T>() where T : MonoBehaviour => (T)Add(typeof(T));

    // Each GameObject field gets an object named after the field, with the Animator and the
    // MeshRenderer that scripts look up on it; each component field gets a new component.
    public MonoBehaviour Add(Type type)
    {
        MonoBehaviour script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
        foreach (FieldInfo field in type.GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                GameObject filled = new GameObject(field.Name);
                filled.AddComponent<Animator>();
                filled.AddComponent<MeshRenderer>();
                field.SetValue(script, filled);
            }
            else if (field.FieldType.IsSubclassOf(typeof(Component)))
            {
                field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
            }
        }
        scripts.Add(script);
        return script;
    }

    public void Start() => Send("Start");

    // Frames of Update on every script, until a script has asked for a scene or to quit. A key
    // pressed is down for one frame.
    public void Frames(int count)
    {
        for (int frame = 0; frame < count && !Ended; frame++)
        {
            Send("Update");
            Input.anyKeyDown = false;
        }
    }

    public static void Click(MonoBehaviour script) => script.gameObject.SendMessage("OnMouseDown");

    // An object of that name runs into the script's object; it is given back to be looked at.
    public static GameObject Hit(MonoBehaviour script, string name)
    {
        GameObject other = new GameObject(name);
        script.gameObject.SendMessage("OnCollisionEnter", new Collision(other));
        return other;
    }

    void Send(string message)
    {
        foreach (MonoBehaviour script in scripts)
        {
            script.gameObject.SendMessage(message);
        }
    }
}

// Stand-in for the Unity engine's objects and components: only the members that the scripts in src/
// call, and the few that a host needs to build a scene and see its state. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        public bool destroyed { get; private set; }

        // A clone named as Unity names it, at that place; it carries none of the original's components.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = new GameObject(original.name + "(Clone)");
            clone.transform.position = position;
            clone.transform.localRotation = rotation;
            clone.SetActive(original.activeSelf);
            return clone;
        }

        public static void Destroy(Object obj) => obj.destroyed = true;
    }

    public class GameObject : Object
    {
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) => this.name = name;

        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method, private ones too, on each component that has it, with the value where
        // the method takes one: the way the engine sends Start, Update, OnMouseDown and the rest.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null,
                    method.GetParameters().Length == 0 ? null : new[] { value }, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    // Position is kept in world space; the rotation follows the parent's.
    public class Transform
    {
        public Vector3 position;
        public Quaternion localRotation = Quaternion.identity;
        public Transform parent;

        public Quaternion rotation => parent == null ? localRotation : parent.rotation * localRotation;
        public Vector3 right => rotation * Vector3.right;
        public Vector3 forward => rotation * Vector3.forward;

        // Along the object's own axes, as Unity's Translate does by default.
        public void Translate(Vector3 translation) => position = position + rotation * translation;

        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class Animator : Behaviour
    {
        // The state last asked for: no animation is played.
        public string state { get; private set; }
        public void Play(string stateName) => state = stateName;
    }

    public class MeshRenderer : Component
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Texture mainTexture;
    }

    public class Texture { }

    // A device stand-in: no camera is opened.
    public class WebCamTexture : Texture
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Collision
    {
        public readonly GameObject gameObject;
        public Collision(GameObject gameObject) => this.gameObject = gameObject;
    }
}

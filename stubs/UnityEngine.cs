// Plain stand-in for the Unity engine: only the members the scripts use.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class HeaderAttribute : System.Attribute { public HeaderAttribute(string header) { } }
    public record WaitForSeconds(float seconds);
    public struct Quaternion { public static Quaternion identity; }
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z) { public static Vector3 zero; }
    public static class Random { public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle(); }
    public static class Time { public static float fixedDeltaTime = 0.02f; }
    public static class Input { public static float axis; public static float GetAxisRaw(string name) => axis; }
    public static class Application { public static void Quit() => System.Environment.Exit(0); }
    public class Transform { public Vector3 position, localScale = new(1, 1, 1); public Quaternion rotation; }

    public class Component
    {
        public string tag; public Transform transform = new();
        List<Component> components = new();
        public T GetComponent<T>() where T : Component, new() {
            // Creates and returns a missing component sharing tag and transform; Unity returns
            // null instead.
            if (components.Find(c => c is T) is not T component) components.Add(component = new T { tag = tag, transform = transform });
            return component;
        }
    }

    public class GameObject : Component { public static List<GameObject> spawned = new(); public float lifetime; }
    public class Collider2D : Component { }
    public class Rigidbody2D : Component { public void MovePosition(Vector2 position) => transform.position = new(position.x, position.y, 0); }
    public class AudioSource : Component { public float pitch; public void Play() => System.Console.Write($"♪{pitch:0.00} "); }

    public class MonoBehaviour : Component
    {
        public IEnumerator routine;
        /// <summary>
        /// Stores the routine without running it; Unity starts it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => this.routine = routine;
        /// <summary>
        /// Only stores the delay as lifetime; Unity destroys the object after that many seconds.
        /// </summary>
        public static void Destroy(GameObject gameObject, float time) => gameObject.lifetime = time;
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
            GameObject.spawned.Add(new() { tag = original.tag, transform = new() { position = position } });
            return GameObject.spawned[^1];
        }
    }

    namespace UI { public class Text : Component { public string text; } }
    namespace SceneManagement { public static class SceneManager { public static string scene; public static void LoadScene(string name) => scene = name; } }
}

// A plain stand-in for the Unity engine: only the members that the scripts and example/Level.cs use.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    }

    public struct LayerMask
    {
        public int value;
        public static implicit operator LayerMask(int value) => new() { value = value };
    }

    public enum KeyCode { Space }
    public enum ForceMode2D { Impulse }

    public class Transform
    {
        public Vector2 position;
        /// <summary>
        /// Always (0,1) here, whereas Unity's value follows the transform's rotation.
        /// </summary>
        public Vector2 up => new(0, 1);
    }

    public class GameObject
    {
        public int layer;
        public Transform transform = new();
        List<object> components = new();

        public GameObject() => SceneManager.GetActiveScene().objects.Add(this);

        public T AddComponent<T>() where T : new()
        {
            var component = new T();
            if (component is MonoBehaviour behaviour) behaviour.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => (T)components.Find(c => c is T);
        /// <summary>
        /// Only non-public instance methods are found, where Unity's SendMessage also calls public
        /// ones.
        /// </summary>
        public void SendMessage(string methodName) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        /// <summary>
        /// Removal is immediate here, while Unity destroys at the end of the frame.
        /// </summary>
        public static void Destroy(GameObject obj) => SceneManager.GetActiveScene().objects.Remove(obj);
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Rigidbody2D
    {
        public float gravityScale = 1;
        public Vector2 velocity;
        /// <summary>
        /// Mode and mass are ignored: force adds straight to velocity, as a Unity impulse does only
        /// at mass 1.
        /// </summary>
        public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
    }

    public class Animator
    {
        public Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public class SpriteRenderer { public bool flipX; }

    public class AudioSource
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
    }

    public static class Input
    {
        public static float horizontal, vertical;
        public static KeyCode? keyDown;
        public static float GetAxis(string axisName) => axisName == "Horizontal" ? horizontal : vertical;
        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Time { public static float fixedDeltaTime = 0.02f; }

    public static class Physics2D
    {
        // Each object on a layer in the mask fills a square tile of one unit around its position.
        public static bool OverlapCircle(Vector2 point, float radius, LayerMask layerMask) => SceneManager.GetActiveScene().objects.Exists(o =>
        {
            var p = o.transform.position;
            float dx = Math.Max(Math.Abs(point.x - p.x) - 0.5f, 0), dy = Math.Max(Math.Abs(point.y - p.y) - 0.5f, 0);
            return (layerMask.value >> o.layer & 1) == 1 && dx * dx + dy * dy <= radius * radius;
        });
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
        public string name;
        public List<GameObject> objects = new();
    }

    public static class SceneManager
    {
        static Scene active;
        public static void LoadScene(string sceneName) => active = new() { name = sceneName };
        public static Scene GetActiveScene() => active;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}

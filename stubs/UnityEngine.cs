// Stand-in for the Unity engine: only the members Perguntas calls, plus what exemplo/ needs to
// play Unity's part (names, active state, SendMessage, the LoadScene and Quit events). No renderer,
// no sound device, no scenes of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component : Object
    {
        // No object tree: a component finds only itself
        public T GetComponent<T>() where T : class
        {
            return this as T;
        }

        // Calls a method by name, private ones too, as the engine calls Awake, Start and Update
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public record struct Vector3(float x, float y, float z);

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color green => new Color(0, 1, 0, 1);
        public static Color black => new Color(0, 0, 0, 1);
    }

    public class AudioSource
    {
        // No sound device: one line names the clip
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            Console.WriteLine("(som: " + clip.name + ")");
        }
    }

    public class Camera
    {
        public static Camera main = new Camera();
        public Matrix4x4 projectionMatrix;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
    }

    // Only the entries an orthographic matrix sets; the others are zero
    public struct Matrix4x4
    {
        public float m00, m03, m11, m13, m22, m23, m33;

        // No renderer: the matrix is only computed from its arguments
        public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar)
        {
            return new Matrix4x4
            {
                m00 = 2f / (right - left),
                m03 = -(right + left) / (right - left),
                m11 = 2f / (top - bottom),
                m13 = -(top + bottom) / (top - bottom),
                m22 = -2f / (zFar - zNear),
                m23 = -(zFar + zNear) / (zFar - zNear),
                m33 = 1f
            };
        }
    }

    // The ints live in a small file in the working folder, one "key=value" a line
    public static class PlayerPrefs
    {
        const string Arquivo = "PlayerPrefs.txt";

        static Dictionary<string, int> Ler()
        {
            if (!File.Exists(Arquivo))
            {
                return new Dictionary<string, int>();
            }
            return File.ReadAllLines(Arquivo).Select(linha => linha.Split('='))
                .ToDictionary(partes => partes[0], partes => int.Parse(partes[1]));
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Ler().TryGetValue(key, out int valor) ? valor : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> valores = Ler();
            valores[key] = value;
            File.WriteAllLines(Arquivo, valores.Select(par => par.Key + "=" + par.Value));
        }
    }

    public static class Random
    {
        // The upper bound is left out
        public static int Range(int minInclusive, int maxExclusive)
        {
            return System.Random.Shared.Next(minInclusive, maxExclusive);
        }
    }

    public static class Application
    {
        // The host ends the program when this fires
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public Color color;
        public int fontSize = 14;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The host builds the scene with this index when this fires
        public static event Action<int> sceneLoaded;

        public static void LoadScene(int sceneBuildIndex)
        {
            sceneLoaded?.Invoke(sceneBuildIndex);
        }
    }
}

// Stand-in for the Unity engine (no engine runs here): time, input, logging, the application, quality
// levels, cameras, the phone keyboard, and the recorders that stand where a speaker or renderer would be
// (AudioSource keeps the clips it played, Animation the clip playing, Animator its bools).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public enum KeyCode { Return = 13, BackQuote = 96, F = 102, UpArrow = 273, Mouse0 = 323 }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.IsDown(key);
        public static bool GetKeyUp(KeyCode key) => Engine.IsUp(key);
        public static bool GetMouseButtonDown(int button) => Engine.IsDown(KeyCode.Mouse0 + button);
    }

    public static class Debug
    {
        public static void Log(object message) => Write(message);
        public static void LogWarning(object message) => Write(message);
        public static void LogError(object message) => Write(message);

        /// <summary>A line in the editor's scene view: nothing draws here.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) { }

        static void Write(object message)
        {
            string line = message?.ToString() ?? "Null";
            Console.WriteLine(line);
            Engine.Logs.Add(line);
        }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
        public static void LoadLevel(int index) => Engine.LoadScene(index);
        public static bool CanStreamedLevelBeLoaded(string levelName) => Engine.HasScene(levelName);
        public static void Quit() => Engine.QuitRequested = true;
    }

    public static class QualitySettings
    {
        internal static int level;
        public static string[] names { get; internal set; } = new string[0];
        public static int GetQualityLevel() => level;

        public static void SetQualityLevel(int index)
        {
            if (index >= 0 && index < names.Length) level = index;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public int pixelWidth => Engine.ScreenWidth;
        public int pixelHeight => Engine.ScreenHeight;

        /// <summary>The enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.Live<Camera>())
                    if (c.enabled && c.tag == "MainCamera") return c;
                return null;
            }
        }

        /// <summary>From the camera through that pixel, with its field of view.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float tan = (float)Math.Tan(fieldOfView * Math.PI / 360);
            float x = (position.x / pixelWidth * 2 - 1) * tan * pixelWidth / pixelHeight;
            float y = (position.y / pixelHeight * 2 - 1) * tan;
            return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1));
        }
    }

    public class AudioClip : Object { }
    public class AnimationClip : Object { }
    public class Material : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public readonly List<AudioClip> played = new List<AudioClip>();
        public void Play() => played.Add(clip);
        public void PlayOneShot(AudioClip clip) => played.Add(clip);
    }

    public class Animation : Behaviour
    {
        string playing;
        /// <summary>
        /// This always returns true; Unity's Play returns false when no clip of that name can be
        /// played.
        /// </summary>
        public bool Play(string animation) { playing = animation; return true; }
        public void Stop(string name) { if (playing == name) playing = null; }
        public bool IsPlaying(string name) => playing == name;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        /// <summary>
        /// Unknown names are simply stored here; Unity warns and ignores parameters the controller
        /// lacks, and GetBool gives false for them.
        /// </summary>
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
    }

    public enum TouchScreenKeyboardType { Default }

    /// <summary>The phone's keyboard: the host sets its text, done and active as a person types.</summary>
    public class TouchScreenKeyboard
    {
        public string text;
        public bool active;
        public bool done;

        /// <summary>
        /// Every option argument is ignored here; Unity's keyboard uses them for the keyboard type,
        /// autocorrection, multiline, secure and alert modes.
        /// </summary>
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection,
            bool multiline, bool secure, bool alert, string textPlaceholder)
            => Engine.Keyboard = new TouchScreenKeyboard { text = text ?? string.Empty, active = true };
    }
}

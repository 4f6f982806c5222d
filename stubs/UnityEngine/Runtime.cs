// Stand-in for the Unity engine's input, time, screen, application, PlayerPrefs and immediate-mode
// GUI (not the engine itself). The host sets the input for a frame; the frame loop drops touches,
// keys and typed text once the frame is over.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Stationary
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static List<Touch> touches = new List<Touch>();
        public static Dictionary<string, float> axes = new Dictionary<string, float>();
        public static HashSet<string> keysDown = new HashSet<string>();

        /// <summary>
        /// The text typed this frame; '\b' deletes a character.
        /// </summary>
        public static string inputString = "";

        public static Vector3 acceleration;

        public static int touchCount => touches.Count;

        public static Touch GetTouch(int index) => touches[index];

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0;

        public static bool GetKeyDown(string name) => keysDown.Contains(name);
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Screen
    {
        public static int width = 800;
        public static int height = 480;
    }

    public static class Application
    {
        public static int loadedLevel;
        public static string loadedLevelName;
        public static bool quitCalled;

        /// <summary>
        /// At the end of the frame (at once when the host calls it between frames) every object
        /// not kept is removed and the level becomes the loaded one; its objects are the host's
        /// to build.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.pendingLevel = name;
            if (!Engine.inFrame) Engine.Flush();
        }

        public static void Quit() => quitCalled = true;
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static void DeleteAll() => prefs.Clear();

        public static int GetInt(string key) => prefs.TryGetValue(key, out var v) && v is int i ? i : 0;

        public static float GetFloat(string key) => prefs.TryGetValue(key, out var v) && v is float f ? f : 0;

        public static string GetString(string key) => prefs.TryGetValue(key, out var v) && v is string s ? s : "";

        public static void SetInt(string key, int value) => prefs[key] = value;

        public static void SetFloat(string key, float value) => prefs[key] = value;

        public static void SetString(string key, string value) => prefs[key] = value;
    }

    public class GUIStyle
    {
    }

    public class GUILayoutOption
    {
    }

    public class TouchScreenKeyboard
    {
    }

    public static class GUILayout
    {
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
        {
        }

        /// <summary>
        /// Returns the text as edited by what was typed this frame.
        /// </summary>
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            foreach (char c in Input.inputString)
                text = c != '\b' ? text + c : text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
            return text;
        }
    }
}

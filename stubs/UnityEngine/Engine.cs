// Stand-in for the Unity engine's player loop (not the engine itself): it keeps the scene's
// objects, sends the scripts their messages by name, runs coroutines and applies destroys and
// level loads. The host (a test, the example) builds a scene in code, as the editor would hold
// it, delivers input, and calls Frame once a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<(Object o, float at)> destroys = new List<(Object, float)>();
        internal static string[] levels = new string[0];
        internal static string pendingLevel;
        internal static bool inFrame;
        static int frameCount;

        internal class Routine
        {
            public IEnumerator e;
            public float at;
            public int frame;
        }

        /// <summary>
        /// Empties the scene, PlayerPrefs, input and clocks; buildLevels is the build list that gives
        /// Application.loadedLevel its index.
        /// </summary>
        public static void Reset(params string[] buildLevels)
        {
            objects.Clear();
            destroys.Clear();
            levels = buildLevels;
            pendingLevel = null;
            frameCount = 0;
            PlayerPrefs.DeleteAll();
            Input.touches.Clear();
            Input.axes.Clear();
            Input.keysDown.Clear();
            Input.inputString = "";
            Input.acceleration = new Vector3(0, 0, 0);
            Time.time = 0;
            Time.timeScale = 1;
            Screen.width = 800;
            Screen.height = 480;
            Application.loadedLevel = 0;
            Application.loadedLevelName = null;
            Application.quitCalled = false;
        }

        /// <summary>
        /// One frame of dt unscaled seconds (a 32nd by default, which adds up exactly): Awake for
        /// what the host added, Start, Update, coroutines, OnGUI, then this frame's input is
        /// dropped and destroys and loads applied.
        /// </summary>
        public static void Frame(float dt = 1f / 32)
        {
            inFrame = true;
            foreach (var c in Live<Component>()) if (!c.awoken) Wake(c);
            frameCount++;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var b in Live<MonoBehaviour>())
                if (b.enabled && !b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (var b in Live<MonoBehaviour>()) if (b.enabled && b.started) Call(b, "Update");
            foreach (var b in Live<MonoBehaviour>())
                foreach (var r in b.routines.ToArray())
                    if (r.frame < frameCount && r.at <= Time.time) Step(b, r);
            foreach (var b in Live<MonoBehaviour>()) if (b.enabled) Call(b, "OnGUI");
            Input.touches.Clear();
            Input.keysDown.Clear();
            Input.inputString = "";
            Flush();
            inFrame = false;
        }

        static List<T> Live<T>() =>
            objects.Where(o => o.active).SelectMany(o => o.components.OfType<T>()).ToList();

        internal static void Wake(Component c)
        {
            c.awoken = true;
            if (c is MonoBehaviour b) Call(b, "Awake");
        }

        /// <summary>
        /// Calls the message by name if the script has it; one that returns IEnumerator runs as a
        /// coroutine.
        /// </summary>
        internal static void Call(MonoBehaviour b, string name, object arg = null)
        {
            var m = b.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (m == null) return;
            var args = m.GetParameters().Length == 0 ? null : new[] { arg };
            if (m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator e) b.StartCoroutine(e);
        }

        /// <summary>
        /// Runs a routine to its next yield; WaitForSeconds resumes it once that much scaled time
        /// has passed, anything else on the next frame.
        /// </summary>
        internal static void Step(MonoBehaviour b, Routine r)
        {
            if (!r.e.MoveNext())
            {
                b.routines.Remove(r);
                return;
            }
            r.at = Time.time + (r.e.Current is WaitForSeconds w ? w.seconds : 0);
            r.frame = frameCount;
            if (!b.routines.Contains(r)) b.routines.Add(r);
        }

        internal static void Flush()
        {
            foreach (var d in destroys.Where(d => d.at <= Time.time).ToList())
            {
                destroys.Remove(d);
                if (d.o is GameObject g) objects.Remove(g);
                else if (d.o is Component c) c.gameObject.components.Remove(c);
            }
            if (pendingLevel == null) return;
            objects.RemoveAll(o => !o.kept);
            Application.loadedLevelName = pendingLevel;
            Application.loadedLevel = Array.IndexOf(levels, pendingLevel);
            pendingLevel = null;
        }
    }
}

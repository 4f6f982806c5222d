// Stand-in for the Unity engine's object model (not the engine itself): game objects and the
// components the scripts use, with no physics, rendering or sound output. Clips and textures
// are blank placeholders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Removes a game object or component at the end of the frame, or once delay scaled
        /// seconds have passed; null is ignored.
        /// </summary>
        public static void Destroy(Object obj, float delay = 0)
        {
            if (obj != null) Engine.destroys.Add((obj, Time.time + delay));
        }

        /// <summary>
        /// Copies the original's object with its components and their field values, and returns
        /// the copy's counterpart of original.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var src = original as GameObject ?? ((Component)original).gameObject;
            var copy = new GameObject(src.name + "(Clone)") { tag = src.tag };
            foreach (var c in src.components.Skip(1)) copy.Add(c.Copy());
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return original is GameObject ? copy : copy.components[src.components.IndexOf((Component)original)];
        }

        public static void DontDestroyOnLoad(Object target) =>
            (target as GameObject ?? ((Component)target).gameObject).kept = true;
    }

    public class GameObject : Object
    {
        public bool active = true;
        public string tag = "Untagged";
        public Transform transform;
        internal List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

        /// <summary>
        /// Adds the component whose class has this name, looked up in the loaded assemblies.
        /// </summary>
        public Component AddComponent(string className) =>
            Add((Component)Activator.CreateInstance(AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(className)).First(t => t != null)));

        internal Component Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (Engine.inFrame && active) Engine.Wake(c);
            return c;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponentInChildren(Type type) =>
            GetComponent(type) ?? transform.children.Select(t => t.gameObject.GetComponentInChildren(type))
                .FirstOrDefault(c => c != null);

        public GUIText guiText => GetComponent<GUIText>();

        public Renderer renderer => GetComponent<Renderer>();

        public Rigidbody rigidbody => GetComponent<Rigidbody>();

        /// <summary>
        /// Calls the named method on every script of this object, as the engine does for
        /// OnMouseDown and OnCollisionEnter.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) Engine.Call(b, methodName, value);
        }

        public static GameObject Find(string name) => Engine.objects.Find(o => o.active && o.name == name);

        public static GameObject FindGameObjectWithTag(string tag) =>
            Engine.objects.Find(o => o.active && o.tag == tag);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken;

        public Transform transform => gameObject.transform;

        public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();

        public GUIText guiText => gameObject.guiText;

        public AudioSource audio => gameObject.GetComponent<AudioSource>();

        public Renderer renderer => gameObject.renderer;

        internal Component Copy()
        {
            var c = (Component)MemberwiseClone();
            c.awoken = false;
            if (c is MonoBehaviour b)
            {
                b.started = false;
                b.routines = new List<Engine.Routine>();
            }
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal List<Engine.Routine> routines = new List<Engine.Routine>();

        /// <summary>
        /// Runs the routine at once up to its first yield; the frame loop resumes it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Step(this, new Engine.Routine { e = routine });

        public void StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        internal List<Transform> children = new List<Transform>();
        Transform parentT;

        public Transform parent
        {
            get => parentT;
            set
            {
                parentT?.children.Remove(this);
                parentT = value;
                value?.children.Add(this);
            }
        }

        public void Translate(Vector3 translation) => position = position + rotation * translation;

        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;
        public Color color;

        /// <summary>
        /// True where the screen point lies in pixelInset moved by the position times the screen
        /// size.
        /// </summary>
        public bool HitTest(Vector3 screenPosition)
        {
            float x = screenPosition.x - transform.position.x * Screen.width - pixelInset.x;
            float y = screenPosition.y - transform.position.y * Screen.height - pixelInset.y;
            return x >= 0 && x < pixelInset.width && y >= 0 && y < pixelInset.height;
        }
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
    }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        /// <summary>
        /// The clips played, in order; nothing is heard.
        /// </summary>
        public List<AudioClip> played = new List<AudioClip>();

        public void Play(ulong delay) => played.Add(clip);
    }

    public class Collision
    {
        public GameObject gameObject;

        public Collision(GameObject other) => gameObject = other;
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}

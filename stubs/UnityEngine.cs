// Stand-in for the Unity engine (UnityEngine), which can't be had here: a plain host with only the members
// that the scripts, the example and the tests call. No physics solver and no renderer: forces change a
// rigidbody's velocities and nothing moves a body but the scripts. Messages, sounds, URLs and logs print a line.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }

        public override string ToString()
        {
            return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    /// <summary>
    /// Left-handed, Y up; Euler angles in degrees are applied Z, then X, then Y.
    /// </summary>
    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        static Quaternion Eksen(float x, float y, float z, float derece)
        {
            double _r = derece * Math.PI / 360;
            float _s = (float)Math.Sin(_r);
            return new Quaternion(x * _s, y * _s, z * _s, (float)Math.Cos(_r));
        }

        public static Quaternion Euler(float x, float y, float z)
        {
            return Eksen(0, 1, 0, y) * Eksen(1, 0, 0, x) * Eksen(0, 0, 1, z);
        }

        public Vector3 eulerAngles
        {
            get
            {
                double _sx = Math.Max(-1, Math.Min(1, 2 * (w * x - y * z)));
                double _ax = Math.Asin(_sx);
                double _ay = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
                double _az = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
                return new Vector3(Derece(_ax), Derece(_ay), Derece(_az));
            }
        }

        static float Derece(double radyan)
        {
            float _d = (float)(radyan * 180 / Math.PI) % 360;
            return _d < 0 ? _d + 360 : _d;
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Vector3 _u = new Vector3(q.x, q.y, q.z);
            Vector3 _t = Capraz(_u, v) * 2;
            return v + _t * q.w + Capraz(_u, _t);
        }

        static Vector3 Capraz(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }
    }

    public struct Rect
    {
    }

    public enum ForceMode { Force, Impulse }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
    }

    public static class Random
    {
        static readonly System.Random rnd = new System.Random();

        public static int RandomRange(int min, int max) { return rnd.Next(min, max); }
    }

    /// <summary>
    /// The host sets the frame time; deltaTime and unscaledDeltaTime are the same here.
    /// </summary>
    public static class Time
    {
        public static float deltaTime = 1f / 60, unscaledDeltaTime = 1f / 60, time;
    }

    /// <summary>
    /// The host sets the held keys and the accelerometer for each frame.
    /// </summary>
    public static class Input
    {
        public static readonly HashSet<string> keys = new HashSet<string>();
        public static Vector3 acceleration;
        public static int accelerationEventCount;

        public static bool GetKey(string name) { return keys.Contains(name); }
    }

    public static class Screen
    {
        public static int width = 800, height = 480;
    }

    public static class SystemInfo
    {
        public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static string deviceModel { get { return Environment.MachineName; } }
    }

    public static class Application
    {
        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public class Object
    {
        public virtual string name { get; set; }
    }

    public class Texture : Object
    {
    }

    public class GameObject : Object
    {
        /// <summary>
        /// The loaded scene: the host clears it to load a new one.
        /// </summary>
        public static readonly List<GameObject> all = new List<GameObject>();

        readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<Transform>();
            foreach (Type _t in components)
            {
                AddComponent(_t);
            }
        }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        /// <summary>
        /// Searches every object in all for an exact name match. Unity's Find skips inactive
        /// objects and also accepts slash-separated paths.
        /// </summary>
        public static GameObject Find(string name) { return all.Find(g => g.name == name); }

        public Component AddComponent(Type type)
        {
            Component _c = (Component)Activator.CreateInstance(type);
            _c.gameObject = this;
            components.Add(_c);
            return _c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }

        /// <summary>
        /// Calls the method of that name, private ones too, on every script of this object.
        /// </summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool _alan = false;
            foreach (Component _c in components.ToArray())
            {
                MethodInfo _m = _c is MonoBehaviour ? _c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
                if (_m != null)
                {
                    _m.Invoke(_c, _m.GetParameters().Length == 0 ? null : new[] { value });
                    _alan = true;
                }
            }

            if (!_alan && options == SendMessageOptions.RequireReceiver)
            {
                Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public Transform transform { get { return gameObject.transform; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>
    /// No parents here: localRotation is the rotation.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public float drag, angularDrag, mass = 1;
        public bool useGravity = true;

        /// <summary>
        /// Force mode scales by Time.deltaTime, and torque is divided by the mass. Unity uses the
        /// fixed time step for forces and divides torque by the inertia tensor, not the mass.
        /// </summary>
        Vector3 Degisim(Vector3 f, ForceMode mode)
        {
            return f * ((mode == ForceMode.Impulse ? 1 : Time.deltaTime) / mass);
        }

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { velocity = velocity + Degisim(force, mode); }
        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) { AddForce(transform.TransformDirection(force), mode); }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { angularVelocity = angularVelocity + Degisim(torque, mode); }
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public Collider collider;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Camera : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public void Play() { Console.WriteLine("AudioSource.Play " + name); }
    }

    /// <summary>
    /// Plays for its duration, after which it can be played again.
    /// </summary>
    public class ParticleSystem : Component
    {
        public float duration = 1;
        float bitis;

        public bool isPlaying { get { return Time.time < bitis; } }

        public void Play() { bitis = Time.time + duration; }
    }

    /// <summary>
    /// A flat terrain whose surface lies at its own height; the newest one is the active one.
    /// </summary>
    public class Terrain : Behaviour
    {
        public static Terrain activeTerrain;

        public Terrain() { activeTerrain = this; }

        /// <summary>
        /// Gives the terrain's own world height and ignores the position. Unity's SampleHeight
        /// gives the height relative to the terrain's position, so a flat terrain raised to y = 5
        /// gives 5 here but 0 in Unity.
        /// </summary>
        public float SampleHeight(Vector3 worldPosition) { return transform.position.y; }
    }
}

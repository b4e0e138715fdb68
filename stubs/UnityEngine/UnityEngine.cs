// A stand-in for the Unity engine, which can't run here: only the members that the scripts in src/
// and the host in example/ call. There is no renderer, physics engine, level loader or browser.
// Frames last 0.02 s, AddForce only changes velocity (mass 1), and Application records the level
// or address that was asked for.
using System.Linq;

namespace UnityEngine {
    public class Component {
        public GameObject gameObject { get; internal set; }
        public Transform transform {
            get { return gameObject.transform; }
        }
        /// <summary>
        /// Calls this component's public method of exactly that name, if it has one.
        /// </summary>
        public void SendMessage(string methodName) {
            System.Reflection.MethodInfo method = GetType().GetMethod(methodName, System.Type.EmptyTypes);

            if (method != null) method.Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component {
    }

    public class GameObject {
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; } = new Transform();
        private readonly System.Collections.Generic.List<Component> components = new System.Collections.Generic.List<Component>();

        public GameObject(string name) {
            this.name = name;
        }
        public void SetActive(bool value) {
            activeSelf = value;
        }
        public Component AddComponent(System.Type componentType) {
            Component component = (Component) System.Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Transform {
        public Vector3 eulerAngles;

        public void Rotate(float xAngle, float yAngle, float zAngle) {
            eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
        }
        /// <summary>
        /// The object's x axis: turned by eulerAngles around z, then x, then y.
        /// </summary>
        public Vector3 right {
            get {
                float radians = System.MathF.PI / 180;
                System.Numerics.Quaternion rotation = System.Numerics.Quaternion.CreateFromYawPitchRoll(eulerAngles.y * radians, eulerAngles.x * radians, eulerAngles.z * radians);
                System.Numerics.Vector3 axis = System.Numerics.Vector3.Transform(System.Numerics.Vector3.UnitX, rotation);
                return new Vector3(axis.X, axis.Y, axis.Z);
            }
        }
    }

    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
        public static Vector3 operator -(Vector3 a) {
            return new Vector3(- a.x, - a.y, - a.z);
        }
        public static Vector3 operator *(Vector3 a, float d) {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
        public override string ToString() {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public class Rigidbody : Component {
        public Vector3 velocity;

        public void AddForce(Vector3 force) {
            velocity = new Vector3(velocity.x + force.x * Time.deltaTime, velocity.y + force.y * Time.deltaTime, velocity.z + force.z * Time.deltaTime);
        }
    }

    public static class Time {
        public static float deltaTime {
            get { return 0.02f; }
        }
    }

    public static class Application {
        public static string loadedLevelName;
        public static string openedURL;

        public static void LoadLevel(string name) {
            loadedLevelName = name;
        }
        public static void OpenURL(string url) {
            openedURL = url;
        }
    }

    public static class Random {
        /// <summary>
        /// A random int from min up to, but not including, max.
        /// </summary>
        public static int Range(int min, int max) {
            return System.Random.Shared.Next(min, max);
        }
    }
}

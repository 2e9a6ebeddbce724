// A plain stand-in for the Unity engine: what src/ calls, and the fields that the host sets.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf;

        /// <summary>
        /// A new object starts inactive here, while Unity's starts active.
        /// </summary>
        public GameObject(string name) => this.name = name;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        // Calls the named method, private ones too, as the engine does.
        public void SendMessage(string methodName)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // Unlike Unity, which tries every component on the object and logs an error when no
            // receiver has the method, this calls only this object and throws when the method is
            // missing.
            GetType().GetMethod(methodName, flags).Invoke(this, null);
        }
    }

    public class Transform
    {
        public Quaternion rotation;

        public void Rotate(Vector3 eulers)
        {
            Vector3 angles = rotation.eulerAngles;
            rotation = Quaternion.Euler(angles.x + eulers.x, angles.y + eulers.y, angles.z + eulers.z);
        }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z) =>
            new Quaternion { eulerAngles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };

        // Keeps an angle in [0, 360), as the engine reports it.
        static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    public struct Vector2 { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public enum KeyCode { RightArrow, LeftArrow }

    public enum TouchPhase { Moved, Stationary }

    public struct Touch
    {
        public TouchPhase phase;
    }

    public static class Input
    {
        public static List<KeyCode> keysDown = new List<KeyCode>();
        public static List<Touch> touches = new List<Touch>();
        public static float mouseX;
        public static int touchCount => touches.Count;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static Touch GetTouch(int index) => touches[index];
        public static float GetAxis(string axisName) => axisName == "Mouse X" ? mouseX : 0;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
        public static float Abs(float value) => System.Math.Abs(value);
    }
}

namespace UnityEngine.UI { }

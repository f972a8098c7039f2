// Plain stand-in for the Unity engine and its Input System: only what the scripts call.
using System;

namespace UnityEngine
{
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public class SerializeField : Attribute
    {
    }

    public struct Color
    {
        public static Color red;
    }

    public struct LayerMask
    {
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public struct Vector2
    {
        public float x, y;
    }

    public enum CursorLockMode { Locked }

    public static class Cursor
    {
        public static CursorLockMode lockState;
        public static bool visible;
    }

    public static class Time
    {
        /// <summary>
        /// This value is fixed at 0.02 here, whereas Unity's deltaTime follows each frame's real
        /// duration.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void DrawRay(Vector3 start, Vector3 direction, Color color)
        {
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a * (1 - t) + b * t;
        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public static class Quaternion
    {
        /// <summary>
        /// This returns the angles as a plain Vector3, unlike Unity, which builds a Quaternion.
        /// </summary>
        public static Vector3 Euler(float x, float y, float z) => new(x, y, z);
    }

    public class Transform
    {
        public Vector3 position, rotation;
        /// <summary>
        /// These are plain fields here, whereas in Unity forward and right follow the rotation, and
        /// assigning forward rotates the transform.
        /// </summary>
        public Vector3 forward = new(0, 0, 1), right = new(1, 0, 0);
        public Transform transform => this;
    }

    public class MonoBehaviour
    {
        public Transform transform = new();
    }

    public class Camera : MonoBehaviour
    {
        public static Camera main;
    }

    public static class Physics
    {
        public static Func<Vector3, bool> solid;

        /// <summary>
        /// The layer mask is ignored here, unlike Unity, which only hits colliders on the mask's
        /// layers.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, LayerMask layerMask)
        {
            hit = new();
            for (float distance = 0; distance <= maxDistance; distance += 0.01f)
            {
                hit.point = origin + direction * distance;
                if (solid(hit.point))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

namespace UnityEngine.InputSystem
{
    public class Vector2Control
    {
        public Vector2 value;
        public Vector2 ReadValue() => value;
    }

    public class ButtonControl
    {
        public bool isPressed;
    }

    public class Mouse
    {
        public static Mouse current = new();
        public Vector2Control delta = new();
    }

    public class Keyboard
    {
        public static Keyboard current = new();
        public ButtonControl spaceKey = new();
    }

    public class Gamepad
    {
        public static Gamepad current;
        public string displayName = "Gamepad";
    }
}

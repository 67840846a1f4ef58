// A plain stand-in for the Unity engine, which cannot be had here: only what elrirel.MoveDemo
// uses, so that the script builds and runs under a host program that does the engine's part.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }

    public class Transform
    {
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position.x += x;
            position.y += y;
            position.z += z;
        }
    }

    public class MonoBehaviour
    {
        public Transform transform { get; } = new Transform();
    }

    public static class Input
    {
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        // Stands in for the device: the host sets the value that GetAxis returns.
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0f;
    }

    public static class Mathf
    {
        public static float Sign(float f) => f >= 0f ? 1f : -1f;
    }
}

namespace UnityEngine.EventSystems
{
    // An empty placeholder, so that MoveDemo's using directive names a namespace that exists.
    public class EventSystem { }
}

// Stand-in for the Unity engine, which cannot run here: only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Renderer renderer = new();
        public GameObject gameObject = new();

        /// <summary>
        /// Unlike Unity, which removes the object after t seconds, this stub only records the
        /// earliest requested time in destroyTime.
        /// </summary>
        public static void Destroy(GameObject obj, float t) => obj.destroyTime = Math.Min(obj.destroyTime, Time.time + t);
    }

    public class Renderer
    {
        public Material material = new();
    }

    public class Material
    {
        public Dictionary<string, Vector2> offsets = new(), scales = new();

        public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
        public void SetTextureScale(string name, Vector2 value) => scales[name] = value;
    }

    public class GameObject
    {
        public float destroyTime = float.PositiveInfinity;
    }

    public static class Time
    {
        public static float time, deltaTime;
    }

    public struct Vector2(float x, float y)
    {
        public float x = x, y = y;
        public static readonly Vector2 zero = new(0, 0);
        public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
        public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
        public override string ToString() => $"({x:F2}, {y:F2})";
    }
}

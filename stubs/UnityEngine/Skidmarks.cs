// Stand-in for the Skidmarks asset script (engine-side, not this project's): keeps every mark with
// the mark it continues and returns its index; it draws nothing.
using System.Collections.Generic;
using UnityEngine;

public class Skidmarks : MonoBehaviour
{
    public struct Mark
    {
        public Vector3 point, normal;
        public float intensity, width;
        public int lastIndex;
    }

    public readonly List<Mark> marks = new List<Mark>();

    /// <summary>Adds a mark joined to lastIndex (-1 starts a new strip) and returns its index.</summary>
    public int AddSkidMark(Vector3 point, Vector3 normal, float intensity, float width, int lastIndex)
    {
        marks.Add(new Mark { point = point, normal = normal, intensity = intensity, width = width, lastIndex = lastIndex });
        return marks.Count - 1;
    }
}

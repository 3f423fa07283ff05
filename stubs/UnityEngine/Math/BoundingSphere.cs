// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct BoundingSphere
    {
        public Vector3 position;
        public float radius;
    }
}

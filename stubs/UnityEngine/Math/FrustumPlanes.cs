// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;

namespace UnityEngine
{
    /// <summary>
    /// The view-space coordinates of the six planes of a projection frustum.
    /// </summary>
    [Serializable]
    public partial struct FrustumPlanes
    {
        public float left;
        public float right;
        public float bottom;
        public float top;
        public float zNear;
        public float zFar;
    }
}

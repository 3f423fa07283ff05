// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Types of other areas that the math nodes name, with only the members these nodes call.
using System;

namespace UnityEngine
{
    public partial struct ParticleCollisionEvent
    {
        Vector3 m_Intersection;
        Vector3 m_Normal;
        Vector3 m_Velocity;

        public Vector3 intersection
        {
            get { return m_Intersection; }
        }

        public Vector3 normal
        {
            get { return m_Normal; }
        }

        public Vector3 velocity
        {
            get { return m_Velocity; }
        }
    }

    public partial class Texture : Object
    {
    }
}

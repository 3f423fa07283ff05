// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// 3D physics: there is no physics world; components keep what is set.
using System;

namespace UnityEngine
{
    public partial class Rigidbody : Component
    {
    }

    public partial class Collider : Component
    {
    }

    public partial class Collision
    {
    }

    public partial class ControllerColliderHit
    {
    }

    public partial struct RaycastHit
    {
    }
}

// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// 2D physics: there is no physics world; components keep what is set.
using System;

namespace UnityEngine
{
    public partial class Collider2D : Behaviour
    {
    }

    public partial class Joint2D : Behaviour
    {
    }

    public partial class Collision2D
    {
    }

    public partial struct RaycastHit2D
    {
    }
}

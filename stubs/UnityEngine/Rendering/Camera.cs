// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Camera: there is no renderer; properties keep what is set.
using System;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
    }
}

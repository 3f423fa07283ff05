// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// UnityEngine.Events: the callback delegates.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
}

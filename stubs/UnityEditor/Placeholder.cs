// A plain stand-in for Unity's editor API, so that this project's editor code runs without Unity.
namespace UnityEditor
{
}

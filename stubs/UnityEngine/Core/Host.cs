// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The host program (example/) and the tests do Unity's own part through these internals.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Example")]
[assembly: InternalsVisibleTo("UnityEditor")]
[assembly: InternalsVisibleTo("Tests")]

// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// WWW: there is no network. A request completes at once with an error and no text.
using System;

namespace UnityEngine
{
    public partial class WWW : IDisposable
    {
        /// <summary>The request is not sent anywhere.</summary>
        public WWW(string url)
        {
        }

        public bool isDone
        {
            get { return true; }
        }

        public string error
        {
            get { return "Cannot connect to destination host (no network here)"; }
        }

        public string text
        {
            get { return string.Empty; }
        }

        public void Dispose()
        {
        }
    }
}

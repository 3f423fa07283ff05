// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// LayerMask: a bit per layer; layer names are the engine's built-in ones.
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct LayerMask
    {
        [SerializeField] int m_Mask;

        /// <summary>
        /// Unity takes layer names from the project's settings, user layers included. Here only
        /// these built-in names exist, so any other name gives -1.
        /// </summary>
        static readonly string[] s_LayerNames = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        public int value
        {
            get { return m_Mask; }
            set { m_Mask = value; }
        }

        public static implicit operator int(LayerMask mask)
        {
            return mask.m_Mask;
        }

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask mask = default(LayerMask);
            mask.m_Mask = intVal;
            return mask;
        }

        public static string LayerToName(int layer)
        {
            return layer >= 0 && layer < s_LayerNames.Length ? s_LayerNames[layer] : string.Empty;
        }

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName))
            {
                return -1;
            }
            return Array.IndexOf(s_LayerNames, layerName);
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (var n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer != -1)
                {
                    mask |= 1 << layer;
                }
            }
            return mask;
        }
    }
}

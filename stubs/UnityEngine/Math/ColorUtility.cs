// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// ColorUtility: colours to and from html strings ("#RGB", "#RGBA", "#RRGGBB", "#RRGGBBAA", a few names).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public partial class ColorUtility
    {
        /// <summary>
        /// This stub knows only these thirteen names; Unity's TryParseHtmlString also accepts
        /// others, such as navy, teal and aqua, which fail here.
        /// </summary>
        static readonly Dictionary<string, Color32> s_Names = new Dictionary<string, Color32>(StringComparer.OrdinalIgnoreCase)
        {
            { "red", new Color32(255, 0, 0, 255) },
            { "green", new Color32(0, 128, 0, 255) },
            { "lime", new Color32(0, 255, 0, 255) },
            { "blue", new Color32(0, 0, 255, 255) },
            { "white", new Color32(255, 255, 255, 255) },
            { "black", new Color32(0, 0, 0, 255) },
            { "yellow", new Color32(255, 255, 0, 255) },
            { "cyan", new Color32(0, 255, 255, 255) },
            { "magenta", new Color32(255, 0, 255, 255) },
            { "grey", new Color32(128, 128, 128, 255) },
            { "gray", new Color32(128, 128, 128, 255) },
            { "orange", new Color32(255, 165, 0, 255) },
            { "purple", new Color32(128, 0, 128, 255) },
        };

        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0f, 0f, 0f, 1f);
            if (string.IsNullOrEmpty(htmlString))
            {
                return false;
            }
            Color32 named;
            if (htmlString[0] != '#')
            {
                if (!s_Names.TryGetValue(htmlString, out named))
                {
                    return false;
                }
                color = named;
                return true;
            }
            string hex = htmlString.Substring(1);
            if (hex.Length == 3 || hex.Length == 4)
            {
                // one digit a channel: "#F80" is "#FF8800"
                var wide = new char[hex.Length * 2];
                for (int i = 0; i < hex.Length; i++)
                {
                    wide[2 * i] = wide[2 * i + 1] = hex[i];
                }
                hex = new string(wide);
            }
            uint value;
            if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }
            if (hex.Length == 6)
            {
                value = (value << 8) | 0xFF;
            }
            color = new Color32((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
            return true;
        }

        /// <summary>"RRGGBB", upper case, no '#'.</summary>
        public static string ToHtmlStringRGB(Color color)
        {
            Color32 c = color;
            return string.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}", c.r, c.g, c.b);
        }

        /// <summary>"RRGGBBAA", upper case, no '#'.</summary>
        public static string ToHtmlStringRGBA(Color color)
        {
            Color32 c = color;
            return string.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a);
        }
    }
}

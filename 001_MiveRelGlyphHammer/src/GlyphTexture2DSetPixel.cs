/*
 * Writes one pixel of a 2D texture as an execution step. Execute requires the texture socket,
 * refreshes x, y and color from whichever of their sockets are active, then calls SetPixel with
 * the stored values. The write affects the CPU-side copy, which needs a separate Apply to reach
 * the GPU.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D SetPixel
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(int), typeof(int), typeof(Color), })]
    [GlyphNode("Texture2D/SetPixel",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="SetPixel (x, y, color)")]
    public class GlyphTexture2DSetPixel : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Coordinates count from the texture's lower-left corner; if their sockets are never
        // active they stay at 0, 0.
        public int local_x = 0;
        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;
        public int local_y = 0;
        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;
        // If this socket is never active, the color keeps the struct default, with all four
        // channels 0, which is transparent black.
        public Color local_color;
        [GlyphDataSocket(typeof(Color), true, "color", "local_color", false, true, false)]
        public GlyphDataSocket colorSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // The throw comes before any coordinate or color is read, so those fields keep
                // their earlier values.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            if (xSocket.isItemActive)
            {
                local_x = xSocket.GetData<int>();
            }
            if (ySocket.isItemActive)
            {
                local_y = ySocket.GetData<int>();
            }
            if (colorSocket.isItemActive)
            {
                local_color = colorSocket.GetData<Color>();
            }
            _refTarget.SetPixel(local_x, local_y, local_color);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.SetPixel(Int x, Int y, Color color)

Sets pixel color at coordinates (x,y).

x
y
color
";
        }
    }
}

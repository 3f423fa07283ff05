/*
 * Writes Color32 arrays into a 2D texture, in two execution-node forms: one for a whole mip level
 * and one for a rectangular block at (x, y). In both forms, Execute first requires the texture
 * socket. It then refreshes each remaining input only when its socket is active and calls the
 * matching SetPixels32 overload with the stored fields. Color32 holds byte channels from 0 to 255,
 * so a pixel of (255, 0, 0, 255) is opaque red with no float conversion. Written pixels stay in
 * CPU memory until an Apply runs.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D SetPixels32
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(Color32), typeof(int), })]
    [GlyphNode("Texture2D/SetPixels32",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="SetPixels32 (colors, miplevel)")]
    public class GlyphTexture2DSetPixels32_1 : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // One entry is expected per texel of the chosen mip level, row by row: a 128×128 texture
        // at level 0 needs 16384 entries.
        public Color32[] local_colors;
        [GlyphDataSocket(typeof(Color32[]), true, "colors", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket colorsSocket;
        // If its socket is inactive, the level keeps its stored value, starting at 0, the
        // full-resolution image.
        public int local_miplevel = 0;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // The run aborts before the colors or the mip level are read, leaving both fields
                // as they were.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            if (colorsSocket.isItemActive)
            {
                local_colors = colorsSocket.GetData<Color32[]>();
            }
            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<int>();
            }
            _refTarget.SetPixels32(local_colors, local_miplevel);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.SetPixels32(Color32[] colors, Int miplevel)

Set a block of pixel colors.

colors
miplevel
";
        }
    }
    /// <summary>
    ///	Texture2D SetPixels32
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(int), typeof(int), typeof(int), typeof(int), typeof(Color32), typeof(int), })]
    [GlyphNode("Texture2D/SetPixels32",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="SetPixels32 (x, y, blockWidth, blockHeight, colors, miplevel)")]
    public class GlyphTexture2DSetPixels32_3 : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The block origin stays at 0, 0 until its sockets deliver values, and those values
        // persist across runs when the sockets go inactive.
        public int local_x = 0;
        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;
        public int local_y = 0;
        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;
        // The colors array has to hold blockWidth × blockHeight entries: a 3×3 block at (2, 2)
        // takes 9 colors covering texels x 2 to 4 on rows 2 to 4.
        public int local_blockWidth = 0;
        [GlyphDataSocket(typeof(int), true, "blockWidth", "local_blockWidth", false, true, false)]
        public GlyphDataSocket blockWidthSocket;
        public int local_blockHeight = 0;
        [GlyphDataSocket(typeof(int), true, "blockHeight", "local_blockHeight", false, true, false)]
        public GlyphDataSocket blockHeightSocket;
        public Color32[] local_colors;
        [GlyphDataSocket(typeof(Color32[]), true, "colors", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket colorsSocket;
        public int local_miplevel = 0;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // The texture check comes before every parameter read, so a throw changes none of
                // the stored fields.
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
            if (blockWidthSocket.isItemActive)
            {
                local_blockWidth = blockWidthSocket.GetData<int>();
            }
            if (blockHeightSocket.isItemActive)
            {
                local_blockHeight = blockHeightSocket.GetData<int>();
            }
            if (colorsSocket.isItemActive)
            {
                // The array is replaced only when its socket is active; otherwise the array from
                // the previous run is written again.
                local_colors = colorsSocket.GetData<Color32[]>();
            }
            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<int>();
            }
            // A block size that has just arrived, combined with a colors array kept from an
            // earlier run, can leave the block area and the array length out of step.
            _refTarget.SetPixels32(local_x, local_y, local_blockWidth, local_blockHeight, local_colors, local_miplevel);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.SetPixels32(Int x, Int y, Int blockWidth, Int blockHeight, Color32[] colors, Int miplevel)

Set a block of pixel colors.

x
y
blockWidth
blockHeight
colors
miplevel
";
        }
    }
}

/*
 * Writes arrays of colors into a 2D texture, in two execution-node forms: one covers a whole mip
 * level, the other a rectangular block at (x, y). Each Execute requires the texture socket,
 * refreshes every other input only from an active socket, then calls the matching SetPixels
 * overload with the stored fields. The colors socket is declared as an array connector and its
 * field has no initializer, unlike the integer inputs. Changes stay in CPU memory until an Apply
 * runs.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D SetPixels
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(Color), typeof(int), })]
    [GlyphNode("Texture2D/SetPixels",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="SetPixels (colors, miplevel)")]
    public class GlyphTexture2DSetPixels_1 : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // For a whole-level write the array is expected to cover the full mip level row by row, so
        // a 64×64 texture at miplevel 1 needs 32×32 = 1024 colors.
        public Color[] local_colors;
        [GlyphDataSocket(typeof(Color[]), true, "colors", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket colorsSocket;
        // Mip level 0 writes the full-resolution image; the value persists between runs while its
        // socket is inactive.
        public int local_miplevel = 0;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // An inactive texture socket aborts the run before the colors or the mip level are
                // read.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            if (colorsSocket.isItemActive)
            {
                local_colors = colorsSocket.GetData<Color[]>();
            }
            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<int>();
            }
            _refTarget.SetPixels(local_colors, local_miplevel);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.SetPixels(Color[] colors, Int miplevel)

Set a block of pixel colors.

colorsThe array of pixel colours to assign (a 2D image flattened to a 1D array).
miplevelThe mip level of the texture to write to.
";
        }
    }
    /// <summary>
    ///	Texture2D SetPixels
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(int), typeof(int), typeof(int), typeof(int), typeof(Color), typeof(int), })]
    [GlyphNode("Texture2D/SetPixels",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="SetPixels (x, y, blockWidth, blockHeight, colors, miplevel)")]
    public class GlyphTexture2DSetPixels_2 : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The block origin is in texels from the lower-left corner; x 8 and y 4 with a 4×2 block
        // writes texels x 8 to 11 on rows 4 and 5.
        public int local_x = 0;
        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;
        public int local_y = 0;
        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;
        // The block size has to match the colors array: a 4×2 block consumes 8 colors, and the
        // first four fill row y.
        public int local_blockWidth = 0;
        [GlyphDataSocket(typeof(int), true, "blockWidth", "local_blockWidth", false, true, false)]
        public GlyphDataSocket blockWidthSocket;
        public int local_blockHeight = 0;
        [GlyphDataSocket(typeof(int), true, "blockHeight", "local_blockHeight", false, true, false)]
        public GlyphDataSocket blockHeightSocket;
        public Color[] local_colors;
        [GlyphDataSocket(typeof(Color[]), true, "colors", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket colorsSocket;
        public int local_miplevel = 0;
        [GlyphDataSocket(typeof(int), true, "miplevel", "local_miplevel", false, true, false)]
        public GlyphDataSocket miplevelSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // As in the whole-level node, the texture is validated before any block parameter
                // is refreshed.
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
                // The colors array is replaced only when its socket is active, so a run without an
                // active colors socket reuses the array from the previous run.
                local_colors = colorsSocket.GetData<Color[]>();
            }
            if (miplevelSocket.isItemActive)
            {
                local_miplevel = miplevelSocket.GetData<int>();
            }
            // All six arguments come from fields, so block sizes left from an earlier run combine
            // with new colors when only the colors socket delivered data.
            _refTarget.SetPixels(local_x, local_y, local_blockWidth, local_blockHeight, local_colors, local_miplevel);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.SetPixels(Int x, Int y, Int blockWidth, Int blockHeight, Color[] colors, Int miplevel)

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

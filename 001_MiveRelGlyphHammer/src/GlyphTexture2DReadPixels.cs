/*
 * Copies a rectangle of the current render target into a 2D texture as a graph execution step.
 * Execute requires the texture socket, then refreshes the source rectangle, the destination
 * offsets and the mipmap flag from whichever sockets are active. It calls ReadPixels with the
 * resulting field values. The copy lands only in the texture's CPU-side data, and this node does
 * not call Apply, so a later Apply step is needed before the GPU copy reflects it.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D ReadPixels
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(Rect), typeof(int), typeof(int), typeof(bool), })]
    [GlyphNode("Texture2D/ReadPixels",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="ReadPixels (source, destX, destY, recalculateMipMaps)")]
    public class GlyphTexture2DReadPixels : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // If its socket is never active, the field keeps the default Rect with zero width and
        // height; a value of (0, 0, 128, 64) reads a 128×64 block.
        public Rect local_source;
        [GlyphDataSocket(typeof(Rect), true, "source", null, false, true, false)]
        public GlyphDataSocket sourceSocket;
        // The offsets place the copied block in the texture: with destX 16 and destY 8, the
        // lower-left source pixel lands at texel (16, 8).
        public int local_destX = 0;
        [GlyphDataSocket(typeof(int), true, "destX", "local_destX", false, true, false)]
        public GlyphDataSocket destXSocket;
        public int local_destY = 0;
        [GlyphDataSocket(typeof(int), true, "destY", "local_destY", false, true, false)]
        public GlyphDataSocket destYSocket;
        public bool local_recalculateMipMaps;
        [GlyphDataSocket(typeof(bool), true, "recalculateMipMaps", "local_recalculateMipMaps", false, true, false)]
        public GlyphDataSocket recalculateMipMapsSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            // Each optional input is read only when its socket is active; otherwise the field
            // keeps whatever the last run or the initializer left there.
            if (sourceSocket.isItemActive)
            {
                local_source = sourceSocket.GetData<Rect>();
            }
            if (destXSocket.isItemActive)
            {
                local_destX = destXSocket.GetData<int>();
            }
            if (destYSocket.isItemActive)
            {
                local_destY = destYSocket.GetData<int>();
            }
            if (recalculateMipMapsSocket.isItemActive)
            {
                local_recalculateMipMaps = recalculateMipMapsSocket.GetData<bool>();
            }
            _refTarget.ReadPixels(local_source, local_destX, local_destY, local_recalculateMipMaps);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.ReadPixels(Rect source, Int destX, Int destY, Bool recalculateMipMaps)

Read pixels from screen into the saved texture data.

sourceRectangular region of the view to read from. Pixels are read from current render target.
destXHorizontal pixel position in the texture to place the pixels that are read.
destYVertical pixel position in the texture to place the pixels that are read.
recalculateMipMapsShould the texture's mipmaps be recalculated after reading?
";
        }
    }
}

/*
 * Exposes the slice count of a texture array as a data output that is computed whenever it is
 * pulled. Each call to depth_GetData re-reads the target socket, stores the array in _refTarget
 * and returns its depth boxed as an object, for example 6 for an array built with six slices.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2DArray depth get
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2DArray), })]
    [GlyphSupportsSocket(new Type[] { typeof(int), })]
    [GlyphNode("Texture2DArray/Depth",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="Depth_Get")]
    public class GlyphTexture2DArrayDepth_Get : GlyphNoOp
    {
        public Texture2DArray _refTarget;
        [GlyphDataSocket(typeof(Texture2DArray), true, "Texture2DArray", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "depth_GetData",true, "depth", false,false)]
        public GlyphDataPlug depthPlug;
        public object depth_GetData()
        {
            // An inactive target socket throws here instead of yielding a fallback such as 0.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2DArray>();
            return _refTarget.depth;
        }
        public override string GetTooltip()
        {
            return @"depth

Number of elements in a texture array (Read Only).

";
        }
    }
}

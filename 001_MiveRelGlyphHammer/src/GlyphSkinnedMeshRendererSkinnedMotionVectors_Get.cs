/*
 * Reads whether the SkinnedMeshRenderer on the target socket uses skinned motion vectors and
 * returns the bool, boxed, through the skinnedMotionVectors plug. The renderer is looked up again
 * on each call to skinnedMotionVectors_GetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/SkinnedMotionVectors", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SkinnedMotionVectors_Get"
                         )]
    [GlyphSupportsSocket( typeof(bool) )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer) )]
    public class GlyphSkinnedMeshRendererSkinnedMotionVectors_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on each successful read and not otherwise used between calls.
        /// </summary>
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Names skinnedMotionVectors_GetData by string, unchecked by the compiler.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(bool), "skinnedMotionVectors_GetData", true, "skinnedMotionVectors", false, false )]
        public GlyphDataPlug skinnedMotionVectorsPlug;


        /// <summary>
        /// Throws GlyphInvalidDataException on an inactive target socket, so callers never receive
        /// a placeholder false.
        /// </summary>
        public object skinnedMotionVectors_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        return _refTarget.skinnedMotionVectors;
        }


        public override string GetTooltip()
        {
        string tip = "skinnedMotionVectors\r\n\r\nSpecifies whether skinned motion vectors should be used for this renderer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

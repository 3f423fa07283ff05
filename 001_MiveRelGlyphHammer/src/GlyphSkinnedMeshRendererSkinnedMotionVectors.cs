/*
 * Turns skinned motion vectors on or off for a SkinnedMeshRenderer during Execute, then returns
 * the base Execute result. The renderer socket is mandatory and checked first. The bool socket is
 * optional, and when it is inactive the flag stored in local_skinnedMotionVectors is written.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;



namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/SkinnedMotionVectors", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SkinnedMotionVectors_Set"
                         )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer), typeof(bool) )]
    public class GlyphSkinnedMeshRendererSkinnedMotionVectors : GlyphOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to false, so a fresh node with an inactive socket switches skinned motion
        /// vectors off rather than leaving them as they were.
        /// </summary>
        public bool local_skinnedMotionVectors;

        [GlyphDataSocketAttribute( typeof(bool), true, "skinnedMotionVectors", "local_skinnedMotionVectors", false, true, false )]
        public GlyphDataSocket skinnedMotionVectorsSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // A missing renderer throws here, leaving the stored flag unchanged.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        if( skinnedMotionVectorsSocket.isItemActive )
        {
        // Example: if the socket is active only on the first run and yields true, every later run
        // with it inactive keeps writing true.
        local_skinnedMotionVectors = skinnedMotionVectorsSocket.GetData<bool>();
        }
        _refTarget.skinnedMotionVectors = local_skinnedMotionVectors;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        // The same text appears in the matching getter node, so both read alike in the editor.
        string tip = "skinnedMotionVectors\r\n\r\nSpecifies whether skinned motion vectors should be used for this renderer.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

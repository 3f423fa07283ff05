/*
 * Writes a Bounds value into the localBounds of a SkinnedMeshRenderer when the node executes, then
 * returns whatever the base Execute returns. The renderer must come from the target socket. The
 * bounds come from the localBounds socket when it is active, and otherwise from the value
 * local_localBounds already holds.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;



namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/LocalBounds", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "LocalBounds_Set"
                         )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer), typeof(Bounds) )]
    public class GlyphSkinnedMeshRendererLocalBounds : GlyphOp
    {
        /// <summary>
        /// Overwritten with the socket's renderer on each run that gets past the check, so it names
        /// the renderer most recently written to.
        /// </summary>
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps its value between runs, so an inactive bounds socket writes the last bounds read
        /// or assigned again. On a node never fed bounds it is the default Bounds, with centre and
        /// extents both zero.
        /// </summary>
        public Bounds local_localBounds;

        [GlyphDataSocketAttribute( typeof(Bounds), true, "localBounds", null, false, true, false )]
        public GlyphDataSocket localBoundsSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        // An inactive target socket throws GlyphInvalidDataException carrying that socket, before
        // _refTarget or the bounds field change.
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        if( localBoundsSocket.isItemActive )
        {
        local_localBounds = localBoundsSocket.GetData<Bounds>();
        }
        _refTarget.localBounds = local_localBounds;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "localBounds\r\n\r\nAABB of this Skinned Mesh in its local space.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

/*
 * Reads the localBounds of the SkinnedMeshRenderer on the target socket and hands it out through
 * the localBounds plug. The value is fetched on each call to localBounds_GetData, so it reflects
 * the renderer at that moment, including changes made by LocalBounds_Set nodes between reads.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/LocalBounds", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "LocalBounds_Get"
                         )]
    [GlyphSupportsSocket( typeof(Bounds) )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer) )]
    public class GlyphSkinnedMeshRendererLocalBounds_Get : GlyphNoOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The second argument names localBounds_GetData as a plain string, so renaming the method
        /// is not caught at compile time.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(Bounds), "localBounds_GetData", true, "localBounds", false, false )]
        public GlyphDataPlug localBoundsPlug;


        /// <summary>
        /// Throws GlyphInvalidDataException on an inactive target socket. Otherwise it stores the
        /// renderer in _refTarget and returns its Bounds boxed as object. Bounds is a struct, so
        /// later edits to the returned value do not reach the renderer.
        /// </summary>
        public object localBounds_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        return _refTarget.localBounds;
        }


        public override string GetTooltip()
        {
        string tip = "localBounds\r\n\r\nAABB of this Skinned Mesh in its local space.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

/*
 * Returns the updateWhenOffscreen flag of the SkinnedMeshRenderer on the target socket as a boxed
 * bool through the updateWhenOffscreen plug. The value is read from the renderer on every call, so
 * it reflects any change made since the last read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/UpdateWhenOffscreen", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "UpdateWhenOffscreen_Get"
                         )]
    [GlyphSupportsSocket( typeof(bool) )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer) )]
    public class GlyphSkinnedMeshRendererUpdateWhenOffscreen_Get : GlyphNoOp
    {
        /// <summary>
        /// Replaced each time updateWhenOffscreen_GetData succeeds, so it holds the last renderer
        /// queried.
        /// </summary>
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string updateWhenOffscreen_GetData must match the method name below, and the
        /// compiler does not check it.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(bool), "updateWhenOffscreen_GetData", true, "updateWhenOffscreen", false, false )]
        public GlyphDataPlug updateWhenOffscreenPlug;


        /// <summary>
        /// An inactive target socket throws GlyphInvalidDataException instead of returning false.
        /// </summary>
        public object updateWhenOffscreen_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        return _refTarget.updateWhenOffscreen;
        }


        public override string GetTooltip()
        {
        string tip = "updateWhenOffscreen\r\n\r\nIf enabled, the Skinned Mesh will be updated when offscreen. If disabled, this also disables updating animations.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

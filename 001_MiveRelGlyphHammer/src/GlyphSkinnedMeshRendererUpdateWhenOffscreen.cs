/*
 * Sets updateWhenOffscreen on a SkinnedMeshRenderer during Execute and then returns the base
 * Execute result. The renderer socket must be active or the node throws before touching anything.
 * The bool socket is optional, and when it is inactive the value left in local_updateWhenOffscreen
 * is applied.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;



namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/UpdateWhenOffscreen", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "UpdateWhenOffscreen_Set"
                         )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer), typeof(bool) )]
    public class GlyphSkinnedMeshRendererUpdateWhenOffscreen : GlyphOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts false, so an unwired socket on a fresh node turns off offscreen updating. The
        /// tooltip says this also stops animation updates.
        /// </summary>
        public bool local_updateWhenOffscreen;

        [GlyphDataSocketAttribute( typeof(bool), true, "updateWhenOffscreen", "local_updateWhenOffscreen", false, true, false )]
        public GlyphDataSocket updateWhenOffscreenSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Raised before the bool socket is read, so the stored flag survives a failed run.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        if( updateWhenOffscreenSocket.isItemActive )
        {
        // Example: true on one run, then the socket goes inactive, and later runs still write
        // true.
        local_updateWhenOffscreen = updateWhenOffscreenSocket.GetData<bool>();
        }
        _refTarget.updateWhenOffscreen = local_updateWhenOffscreen;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "updateWhenOffscreen\r\n\r\nIf enabled, the Skinned Mesh will be updated when offscreen. If disabled, this also disables updating animations.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

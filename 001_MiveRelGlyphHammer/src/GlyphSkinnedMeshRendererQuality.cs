/*
 * Sets the skin quality of a SkinnedMeshRenderer from a SkinQuality value during Execute, then
 * returns the base Execute result. The renderer socket is required and is checked before anything
 * else. The quality socket is optional, and when it is inactive the node writes whatever
 * local_quality already holds.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;



namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/Quality", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "Quality_Set"
                         )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer), typeof(SkinQuality) )]
    public class GlyphSkinnedMeshRendererQuality : GlyphOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Persists across runs. As an enum field it starts at the member with value 0,
        /// SkinQuality.Auto, so a fresh node with an inactive socket writes Auto.
        /// </summary>
        public SkinQuality local_quality;

        [GlyphDataSocketAttribute( typeof(SkinQuality), true, "quality", "local_quality", false, true, false )]
        public GlyphDataSocket qualitySocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Thrown before the quality socket is read, so a missing renderer leaves local_quality
        // unchanged.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        // Example: a run whose socket gives Bone2 stores Bone2 here, and a later run with the
        // socket inactive sets Bone2 again.
        if( qualitySocket.isItemActive )
        {
        local_quality = qualitySocket.GetData<SkinQuality>();
        }
        _refTarget.quality = local_quality;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "quality\r\n\r\nThe maximum number of bones affecting a single vertex.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

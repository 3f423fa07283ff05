/*
 * Returns the current skin quality of the SkinnedMeshRenderer on the target socket as a boxed
 * SkinQuality through the quality plug. Each call to quality_GetData reads the renderer afresh, so
 * the result tracks changes made between calls.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/Quality", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "Quality_Get"
                         )]
    [GlyphSupportsSocket( typeof(SkinQuality) )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer) )]
    public class GlyphSkinnedMeshRendererQuality_Get : GlyphNoOp
    {
        /// <summary>
        /// Replaced on every successful read, so it holds the renderer from the latest query.
        /// </summary>
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// quality_GetData is named here by string, which the compiler does not check against the
        /// method.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(SkinQuality), "quality_GetData", true, "quality", false, false )]
        public GlyphDataPlug qualityPlug;


        /// <summary>
        /// An inactive target socket raises GlyphInvalidDataException rather than returning a
        /// default SkinQuality.
        /// </summary>
        public object quality_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        return _refTarget.quality;
        }


        public override string GetTooltip()
        {
        string tip = "quality\r\n\r\nThe maximum number of bones affecting a single vertex.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

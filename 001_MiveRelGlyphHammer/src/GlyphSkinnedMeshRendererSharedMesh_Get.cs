/*
 * Exposes the sharedMesh of the SkinnedMeshRenderer on the target socket through the sharedMesh
 * plug. sharedMesh_GetData resolves the renderer on every call, so the plug follows mesh changes
 * made between reads.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/SharedMesh", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SharedMesh_Get"
                         )]
    [GlyphSupportsSocket( typeof(Mesh) )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer) )]
    public class GlyphSkinnedMeshRendererSharedMesh_Get : GlyphNoOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The method is bound by the string sharedMesh_GetData, which a rename would not update.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(Mesh), "sharedMesh_GetData", true, "sharedMesh", false, false )]
        public GlyphDataPlug sharedMeshPlug;


        /// <summary>
        /// Returns the Mesh reference itself, which is null when the renderer has no mesh. An
        /// inactive target socket throws GlyphInvalidDataException instead.
        /// </summary>
        public object sharedMesh_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        return _refTarget.sharedMesh;
        }


        public override string GetTooltip()
        {
        string tip = "sharedMesh\r\n\r\nThe mesh used for skinning.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

/*
 * Assigns a Mesh to the sharedMesh of a SkinnedMeshRenderer during Execute and then returns the
 * base Execute result. The renderer must come from its socket. The mesh socket is optional, and
 * when it is inactive local_sharedMesh is assigned as it stands.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;



namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SkinnedMeshRenderer/SharedMesh", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SharedMesh_Set"
                         )]
    [GlyphSupportsPlug( typeof(SkinnedMeshRenderer), typeof(Mesh) )]
    public class GlyphSkinnedMeshRendererSharedMesh : GlyphOp
    {
        public SkinnedMeshRenderer _refTarget;

        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Null until a mesh is read from the socket or set directly. A node run with the mesh
        /// socket inactive from the start therefore assigns null to sharedMesh.
        /// </summary>
        public Mesh local_sharedMesh;

        [GlyphDataSocketAttribute( typeof(Mesh), true, "sharedMesh", null, false, true, false )]
        public GlyphDataSocket sharedMeshSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Thrown first, so a missing renderer leaves local_sharedMesh untouched.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();
        if( sharedMeshSocket.isItemActive )
        {
        local_sharedMesh = sharedMeshSocket.GetData<Mesh>();
        }
        // Hands over the Mesh reference held in the field. This code creates no copy of the Mesh.
        _refTarget.sharedMesh = local_sharedMesh;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "sharedMesh\r\n\r\nThe mesh used for skinning.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}

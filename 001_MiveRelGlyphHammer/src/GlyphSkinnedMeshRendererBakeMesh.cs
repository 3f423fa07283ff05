/*
 * Node that snapshots a SkinnedMeshRenderer's current skinned shape into a Mesh with BakeMesh. The
 * renderer socket is mandatory and is read again on every Execute. The mesh socket is optional and
 * falls back to the mesh cached from an earlier run. After baking, base GlyphOp.Execute's result
 * is returned.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "SkinnedMeshRenderer/BakeMesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BakeMesh (mesh)" )]
    [GlyphSupportsPlug( new Type[] { typeof(SkinnedMeshRenderer), typeof(Mesh) })]
    public class GlyphSkinnedMeshRendererBakeMesh : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(SkinnedMeshRenderer), true, "SkinnedMeshRenderer", null, false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public SkinnedMeshRenderer _refTarget ;
        [GlyphDataSocketAttribute( typeof(Mesh), true, "mesh", null, false, true, false )]
        public GlyphDataSocket meshSocket;
        // Null until an active mesh socket supplies one.
        public Mesh local_mesh ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without an active renderer socket there is no renderer to bake from, so the node
            // throws GlyphInvalidDataException carrying that socket instead of calling BakeMesh.
            if (!_refTargetSocket.isItemActive)
            {
                 throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<SkinnedMeshRenderer>();

            if (meshSocket.isItemActive)
            {
                local_mesh = meshSocket.GetData<Mesh>();
            }
            
            _refTarget.BakeMesh(local_mesh);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void SkinnedMeshRenderer.BakeMesh(Mesh mesh)\r\n\r\nCreates a snapshot of SkinnedMeshRenderer and stores it in mesh.\r\n\r\nmeshA static mesh that will receive the snapshot of the skinned mesh.\r\n";
        }
    }
}

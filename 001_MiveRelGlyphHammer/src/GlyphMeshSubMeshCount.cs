/*
 * Graph node that assigns Mesh.subMeshCount. Execute throws GlyphInvalidDataException when the
 * Mesh socket is inactive. Otherwise it takes the count from its socket when that socket is
 * active, writes it to the mesh, and returns the base Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(int) }
    )]
    [GlyphNode( "Mesh/SubMeshCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SubMeshCount_Set" )]
    public class GlyphMeshSubMeshCount : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(int), true, "subMeshCount", "local_subMeshCount")]
        public GlyphDataSocket subMeshCountSocket;
        // Persists across runs; it is replaced only when subMeshCountSocket is active.
        public int local_subMeshCount;
        
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
            if(!_refTargetSocket.isItemActive)
            {
				throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
            }
            
            if(subMeshCountSocket.isItemActive)
            {
                local_subMeshCount = subMeshCountSocket.GetData<int>();
            }
            
            // With the count socket inactive, the previously received count is written again, or 0
            // on a fresh instance.
            _refTarget.subMeshCount = local_subMeshCount;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("subMeshCount\r\n\r\nThe number of sub-Meshes. Every Material has a separate triangle list.\r\n\r\n");
        }
	}
}

/*
 * Graph node that calls Mesh.UploadMeshData to push pending mesh changes to the graphics API.
 * Execute throws GlyphInvalidDataException when the Mesh socket is inactive. It reads the flag
 * from its socket only when that socket is active, makes the call, and returns the base Execute
 * result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(bool) }
    )]
    [GlyphNode( "Mesh/UploadMeshData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UploadMeshData (markNoLogerReadable)" )]
    public class GlyphMeshUploadMeshData : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(bool), true, "markNoLogerReadable", "local_markNoLogerReadable")]
        public GlyphDataSocket markNoLogerReadableSocket;
        // Keeps its value between runs; it starts false on a fresh instance.
        public bool local_markNoLogerReadable;
        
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
            
            // Left unchanged when the socket is inactive, so the flag from the previous run, or
            // false, is what gets passed.
            if(markNoLogerReadableSocket.isItemActive)
            {
                local_markNoLogerReadable = markNoLogerReadableSocket.GetData<bool>();
            }
            
            // Passing true makes the mesh no longer readable from script, so nodes that later read
            // its data, such as the triangles or uv getters, can no longer get it.
            _refTarget.UploadMeshData( local_markNoLogerReadable  );

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("Void Mesh.UploadMeshData(Bool markNoLogerReadable)\r\n\r\nUpload previously done Mesh modifications to the graphics API.\r\n\r\nmarkNoLongerReadableFrees up system memory copy of mesh data when set to true.\r\nmarkNoLogerReadable\r\n");
        }
	}
}

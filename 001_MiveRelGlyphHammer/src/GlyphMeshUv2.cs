/*
 * Graph node that writes the second texture coordinate set, Mesh.uv2. Execute throws
 * GlyphInvalidDataException if the Mesh socket is inactive. It takes local_uv2 from its socket
 * only when that socket is active, assigns it, and returns the base Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(UnityEngine.Vector2) }
    )]
    [GlyphNode( "Mesh/Uv2", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Uv2_Set" )]
    public class GlyphMeshUv2 : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(UnityEngine.Vector2[]), true, "uv2", isArrayConnector= true)]
        public GlyphDataSocket uv2Socket;
        // One Vector2 per vertex. It keeps its value between runs until an active socket supplies
        // a new array.
        public UnityEngine.Vector2[]local_uv2;
        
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
            
            if(uv2Socket.isItemActive)
            {
                local_uv2 = uv2Socket.GetData<UnityEngine.Vector2[]>();
            }
            
            // With the uv2 socket inactive, the last received array is assigned again, or null on
            // a fresh instance.
            _refTarget.uv2 = local_uv2 ;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("uv2\r\n\r\nThe second texture coordinate set of the mesh, if present.\r\n\r\n");
        }
	}
}

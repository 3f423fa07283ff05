/*
 * Graph node that writes the fourth texture coordinate set, Mesh.uv4. Execute throws
 * GlyphInvalidDataException when the Mesh socket is inactive. It refreshes local_uv4 only from an
 * active socket, assigns it, and returns the base Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(UnityEngine.Vector2) }
    )]
    [GlyphNode( "Mesh/Uv4", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Uv4_Set" )]
    public class GlyphMeshUv4 : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(UnityEngine.Vector2[]), true, "uv4", isArrayConnector= true)]
        public GlyphDataSocket uv4Socket;
        // One Vector2 per vertex. It survives between runs until an active socket replaces it.
        public UnityEngine.Vector2[]local_uv4;
        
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
            
            if(uv4Socket.isItemActive)
            {
                local_uv4 = uv4Socket.GetData<UnityEngine.Vector2[]>();
            }
            
            // An inactive uv4 socket re-assigns the last received array, or null on a fresh
            // instance.
            _refTarget.uv4 = local_uv4 ;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("uv4\r\n\r\nThe fourth texture coordinate set of the mesh, if present.\r\n\r\n");
        }
	}
}

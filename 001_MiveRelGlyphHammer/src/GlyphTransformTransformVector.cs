/*
 * Converts a vector from a Transform's local space to world space inside the graph. Execute
 * demands an active target socket and refreshes local_vector only when its socket is active. It
 * then stores the TransformVector result in retValue, which ResultGetData returns when the result
 * plug is read.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Transforms vector from local space to world space.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/TransformVector", functionSignature = "TransformVector (vector)")]
    public class GlyphTransformTransformVector : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Left as-is when vectorSocket is inactive, so the node reuses the previous vector.
        public UnityEngine.Vector3 local_vector;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "vector", "local_vector")]
        public GlyphDataSocket vectorSocket;
        
        public UnityEngine.Vector3 retValue;
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (vectorSocket.isItemActive)
                local_vector = vectorSocket.GetData<UnityEngine.Vector3>();
        	
            // Rotation and scale apply, but position does not. At position (1,0,0), scale 2 and no
            // rotation, (1,1,0) becomes (2,2,0) rather than the (3,2,0) that TransformPoint gives.
            retValue = _refTarget.TransformVector( 
                local_vector
             );
        	
            return base.Execute(addl);
        }
        
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return (@"Vector3 Transform.TransformVector(Vector3 vector)

Transforms vector from local space to world space.

vector
");
        }
    }
}

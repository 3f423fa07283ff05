/*
 * Read-only graph node that exposes a Transform's worldToLocalMatrix. The matrix plug calls
 * worldToLocalMatrix_GetData on each read. That method checks the target socket, fetches the
 * Transform and returns its current matrix boxed as object.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
namespace MiveRel.GlyphHammer
{
    // Matrix that transforms a point from world space into local space (Read Only).
    // 
    // Returns the worldToLocalMatrix.

    [GlyphSupportsPlug(new[] { typeof(Transform) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Matrix4x4) })]
    [GlyphNode("Transform/WorldToLocalMatrix", functionSignature = "WorldToLocalMatrix_Get")]
    public class GlyphTransformWorldToLocalMatrix_Get : GlyphNoOp
    {

		
        public UnityEngine.Transform _refTarget;
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        
        
		[GlyphDataPlug(typeof(UnityEngine.Matrix4x4), "worldToLocalMatrix_GetData", true, "worldToLocalMatrix")]
		public GlyphDataPlug worldToLocalMatrixPlug;
        // Nothing is cached, so each read reflects the transform's state at that moment.
        public object worldToLocalMatrix_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
            
            // This matrix is the inverse of localToWorldMatrix. For a transform at (2,0,0) with no
            // rotation and unit scale, MultiplyPoint maps world (3,0,0) to local (1,0,0).
            return _refTarget.worldToLocalMatrix;
        }
        

        public override string GetTooltip()
        {
            return (@"worldToLocalMatrix

Matrix that transforms a point from world space into local space (Read Only).

");
        }
    }
}

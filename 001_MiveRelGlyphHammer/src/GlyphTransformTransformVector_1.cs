/*
 * Graph node wrapping the x, y, z overload of TransformVector. Execute throws if the target socket
 * is inactive. It then overwrites each of local_x, local_y and local_z only from an active socket,
 * passes the three floats to Unity, and stores the world-space vector in retValue. ResultGetData
 * only returns that field, so the result plug reflects the last completed Execute.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Transforms vector x, y, z from local space to world space.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(System.Single), typeof(System.Single), typeof(System.Single) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/TransformVector", functionSignature = "TransformVector (x, y, z)")]
    public class GlyphTransformTransformVector_1 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Each component field doubles as its socket's fallback, and none is reset between runs.
        public System.Single local_x;
        [GlyphDataSocket(typeof(System.Single), true, "x", "local_x")]
        public GlyphDataSocket xSocket;
        public System.Single local_y;
        [GlyphDataSocket(typeof(System.Single), true, "y", "local_y")]
        public GlyphDataSocket ySocket;
        public System.Single local_z;
        [GlyphDataSocket(typeof(System.Single), true, "z", "local_z")]
        public GlyphDataSocket zSocket;
        
        public UnityEngine.Vector3 retValue;
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (xSocket.isItemActive)
                local_x = xSocket.GetData<System.Single>();
        	
            if (ySocket.isItemActive)
                local_y = ySocket.GetData<System.Single>();
        	
            if (zSocket.isItemActive)
                local_z = zSocket.GetData<System.Single>();
        	
            // Scale affects the result. With scale (2,1,1) and no rotation, (1,1,1) becomes
            // (2,1,1), and the transform's position is not added.
            retValue = _refTarget.TransformVector( 
                local_x, 
                local_y, 
                local_z
             );
        	
            return base.Execute(addl);
        }
        
        // Reads no socket itself, so calling it before Execute yields the field's earlier
        // contents.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return (@"Vector3 Transform.TransformVector(Float x, Float y, Float z)

Transforms vector x, y, z from local space to world space.

x
y
z
");
        }
    }
}

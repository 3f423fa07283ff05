/*
 * Node form of TransformPoint that takes the local position as separate x, y and z floats. The
 * target Transform is mandatory and is checked first. Each coordinate socket is optional; when it
 * is inactive, its local_ field keeps the value from an earlier run. Execute caches the
 * world-space point in retValue, and ResultGetData serves it unchanged until the next Execute.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Transforms the position x, y, z from local space to world space.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(System.Single), typeof(System.Single), typeof(System.Single) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/TransformPoint", functionSignature = "TransformPoint (x, y, z)")]
    public class GlyphTransformTransformPoint_1 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Serves as the fallback x whenever xSocket is inactive. The y and z fields below work the
        // same way.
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
        	
            // Translation is included, unlike in TransformVector. A transform at (0,5,0) with unit
            // scale and no rotation turns (1,0,0) into (1,5,0).
            retValue = _refTarget.TransformPoint( 
                local_x, 
                local_y, 
                local_z
             );
        	
            // This line is reached only after the Unity call returns, so retValue is set before
            // the base plugs are handed back.
            return base.Execute(addl);
        }
        
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return (@"Vector3 Transform.TransformPoint(Float x, Float y, Float z)

Transforms the position x, y, z from local space to world space.

x
y
z
");
        }
    }
}

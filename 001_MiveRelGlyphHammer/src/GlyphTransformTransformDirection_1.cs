/*
 * Graph node for the three-float overload of TransformDirection. Each of x, y and z comes from its
 * own socket only when that socket is active. Components that are not connected keep their
 * previous values and can mix with fresh ones from other sockets. Execute throws if the target
 * socket is inactive and writes the world-space direction to retValue. ResultGetData returns that
 * stored value to whatever reads the result plug.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Transforms direction x, y, z from local space to world space.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(System.Single), typeof(System.Single), typeof(System.Single) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/TransformDirection", functionSignature = "TransformDirection (x, y, z)")]
    public class GlyphTransformTransformDirection_1 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // The components are independent. For example, if only xSocket is active and local_y and
        // local_z still hold 0 from earlier, the node converts (x, 0, 0).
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
        	
            // Position and scale are ignored. A transform at (5,0,0) with scale 3 and no rotation
            // returns (x, y, z) unchanged.
            retValue = _refTarget.TransformDirection( 
                local_x, 
                local_y, 
                local_z
             );
        	
            return base.Execute(addl);
        }
        
        // Returns retValue without recomputing it, so reading the plug before any Execute gives
        // whatever the field already held.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return (@"Vector3 Transform.TransformDirection(Float x, Float y, Float z)

Transforms direction x, y, z from local space to world space.

x
y
z
");
        }
    }
}

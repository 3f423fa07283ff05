/*
 * Converts a direction from a Transform's local space to world space as a graph node. Execute
 * reads the required target and, if its socket is active, a new direction. It stores the output of
 * Transform.TransformDirection in retValue. The result plug reads that field back through
 * ResultGetData, so downstream reads see the value from the most recent Execute.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Transforms direction from local space to world space.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/TransformDirection", functionSignature = "TransformDirection (direction)")]
    public class GlyphTransformTransformDirection : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Kept across runs and used unchanged whenever directionSocket is inactive.
        public UnityEngine.Vector3 local_direction;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "direction", "local_direction")]
        public GlyphDataSocket directionSocket;
        
        public UnityEngine.Vector3 retValue;
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (directionSocket.isItemActive)
                local_direction = directionSocket.GetData<UnityEngine.Vector3>();
        	
            // Only rotation applies, not position or scale. For example, a transform rotated 90°
            // about Y turns local (0,0,1) into world (1,0,0), and the length stays 1.
            retValue = _refTarget.TransformDirection( 
                local_direction
             );
        	
            return base.Execute(addl);
        }
        
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return (@"Vector3 Transform.TransformDirection(Vector3 direction)

Transforms direction from local space to world space.

direction
");
        }
    }
}

/*
 * Maps a position from a Transform's local space to world space for the node graph. Execute throws
 * GlyphInvalidDataException when the target socket is inactive, and it refreshes local_position
 * only from an active socket. It saves the converted point in retValue, which the result plug
 * exposes through ResultGetData.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Transforms position from local space to world space.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/TransformPoint", functionSignature = "TransformPoint (position)")]
    public class GlyphTransformTransformPoint : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        public UnityEngine.Vector3 local_position;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "position", "local_position")]
        public GlyphDataSocket positionSocket;
        
        public UnityEngine.Vector3 retValue;
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (positionSocket.isItemActive)
                local_position = positionSocket.GetData<UnityEngine.Vector3>();
        	
            // Position, rotation and scale all apply. At position (1,0,0), scale 2 and no
            // rotation, local (1,1,0) maps to world (3,2,0).
            retValue = _refTarget.TransformPoint( 
                local_position
             );
        	
            return base.Execute(addl);
        }
        
        // The plug attribute above refers to this method by the string "ResultGetData", so the two
        // names must stay matching.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return (@"Vector3 Transform.TransformPoint(Vector3 position)

Transforms position from local space to world space.

position
");
        }
    }
}

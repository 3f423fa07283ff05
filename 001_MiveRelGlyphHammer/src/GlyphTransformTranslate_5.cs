/*
 * Graph node for Translate(x, y, z, relativeTo), with a Transform as the frame of reference. The
 * mandatory target is validated first. The three float offsets and the reference Transform are
 * each updated only from an active socket; otherwise the values from the previous run are reused.
 * Execute then moves the target along relativeTo's axes and returns the base execution plugs.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Moves the transform by x along the x axis, y along the y axis, and z along the z axis.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(Transform) })]
    [GlyphNode("Transform/Translate", functionSignature = "Translate (x, y, z, relativeTo)")]
    public class GlyphTransformTranslate_5 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Offsets are 0 until a socket supplies them, so an unconnected axis adds no movement
        // unless a value was stored earlier.
        public System.Single local_x;
        [GlyphDataSocket(typeof(System.Single), true, "x", "local_x")]
        public GlyphDataSocket xSocket;
        public System.Single local_y;
        [GlyphDataSocket(typeof(System.Single), true, "y", "local_y")]
        public GlyphDataSocket ySocket;
        public System.Single local_z;
        [GlyphDataSocket(typeof(System.Single), true, "z", "local_z")]
        public GlyphDataSocket zSocket;
        // Stays null if no reference was ever supplied, and in that case Unity moves the target
        // along the world axes.
        public Transform local_relativeTo;
        [GlyphDataSocket(typeof(Transform), true, "relativeTo")]
        public GlyphDataSocket relativeToSocket;

        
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
        	
            if (relativeToSocket.isItemActive)
                local_relativeTo = relativeToSocket.GetData<UnityEngine.Transform>();
        	
            // For example, with relativeTo unrotated, offsets (2,0,0) move the target 2 units
            // along world X even when the target itself is rotated.
            _refTarget.Translate( 
                local_x, 
                local_y, 
                local_z, 
                local_relativeTo
             );
        	
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"Void Transform.Translate(Float x, Float y, Float z, Transform relativeTo)

Moves the transform by x along the x axis, y along the y axis, and z along the z axis.

x
y
z
relativeTo
");
        }
    }
}

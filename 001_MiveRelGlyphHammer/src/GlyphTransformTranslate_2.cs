/*
 * Graph node for Translate(x, y, z), which moves a Transform by three separate float offsets in
 * its own local space. Execute throws if no target is connected and updates each offset from its
 * socket only when that socket is active. It then applies the move and returns the base execution
 * plugs. There is no data output.
 */
using System.Linq;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Moves the transform by x along the x axis, y along the y axis, and z along the z axis.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(System.Single), typeof(System.Single), typeof(System.Single) })]
    [GlyphNode("Transform/Translate", functionSignature = "Translate (x, y, z)")]
    public class GlyphTransformTranslate_2 : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Offsets persist between runs. An unconnected x keeps its previous value, so every later
        // run applies it again.
        public System.Single local_x;
        [GlyphDataSocket(typeof(System.Single), true, "x", "local_x")]
        public GlyphDataSocket xSocket;
        public System.Single local_y;
        [GlyphDataSocket(typeof(System.Single), true, "y", "local_y")]
        public GlyphDataSocket ySocket;
        public System.Single local_z;
        [GlyphDataSocket(typeof(System.Single), true, "z", "local_z")]
        public GlyphDataSocket zSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is checked first, so a missing Transform stops the node before any offset
            // is read.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (xSocket.isItemActive)
                local_x = xSocket.GetData<System.Single>();
        	
            if (ySocket.isItemActive)
                local_y = ySocket.GetData<System.Single>();
        	
            if (zSocket.isItemActive)
                local_z = zSocket.GetData<System.Single>();
        	
            // The translation adds to the current position on each run. Two runs with (1,0,0) on
            // an unrotated transform move it 2 units along X.
            _refTarget.Translate( 
                local_x, 
                local_y, 
                local_z
             );
        	
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"Void Transform.Translate(Float x, Float y, Float z)

Moves the transform by x along the x axis, y along the y axis, and z along the z axis.

x
y
z
relativeTo
");
        }
    }
}

/*
 * Two graph nodes for Transform.up share this file and the node path "Transform/Up". The getter
 * node has no Execute. It re-reads the target socket each time the up plug is pulled and returns
 * the current world-space up axis, so it reflects later changes to the transform. The setter node
 * runs in the execution flow: it reads the target and an optional new up vector, then assigns the
 * vector.
 */
using UnityEngine;
using UnityEngine.Events;
namespace MiveRel.GlyphHammer
{
    // The green axis of the transform in world space.
    // 
    // Returns the up.

    [GlyphSupportsPlug(new[] { typeof(Transform) })]
    [GlyphSupportsSocket(new[] { typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/Up", functionSignature = "Up_Get")]
    public class GlyphTransformUp_Get : GlyphNoOp
    {

		
        public UnityEngine.Transform _refTarget;
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        
        
		[GlyphDataPlug(typeof(UnityEngine.Vector3), "up_GetData", true, "up")]
		public GlyphDataPlug upPlug;
        // Throws when the target socket is inactive, the same rule the setter's Execute applies.
        public object up_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
            
            // Returns the Vector3 boxed as object. For an unrotated transform this is (0,1,0),
            // whatever the scale.
            return _refTarget.up;
        }
        

        public override string GetTooltip()
        {
            return (@"up

The green axis of the transform in world space.

");
        }
    }
    // The green axis of the transform in world space.
    // 
    // Sets the up.
    
    
    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(UnityEngine.Vector3) })]
    [GlyphNode("Transform/Up", functionSignature = "Up_Set")]
    public class GlyphTransformUp : GlyphOp
    {

        
        
        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // Reused when upSocket is inactive, and it is the zero vector if never set.
        public UnityEngine.Vector3 local_up;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "up", "local_up")]
        public GlyphDataSocket upSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
            
            
            if (upSocket.isItemActive)
                local_up = upSocket.GetData<UnityEngine.Vector3>();
            
            
			// Assigning up rotates the transform so its Y axis points along local_up. For example,
			// (1,0,0) tips the transform so that its up becomes world X.
			_refTarget.up = local_up;
			
			
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"up

The green axis of the transform in world space.

");
        }
    }
}

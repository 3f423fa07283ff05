/*
 * A graph node that reorders a Transform among its siblings. Execute requires an active target
 * socket and takes the index from its socket when that socket is active; otherwise it keeps the
 * stored index. It then calls Transform.SetSiblingIndex and returns the base class's execution
 * plugs.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    // Set the sibling index.

    [GlyphSupportsPlug(new[] { typeof(Transform), typeof(System.Int32) })]
    [GlyphNode("Transform/SetSiblingIndex", functionSignature = "SetSiblingIndex (index)")]
    public class GlyphTransformSetSiblingIndex : GlyphOp
    {


        public UnityEngine.Transform _refTarget;
		
        [GlyphDataSocket(typeof(Transform), true, "Transform", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
		
        // When indexSocket is inactive this value is used as-is, so it carries over from an
        // earlier run. If it was never set it is 0, which places the transform first among its
        // parent's children.
        public System.Int32 local_index;
        [GlyphDataSocket(typeof(System.Int32), true, "index", "local_index")]
        public GlyphDataSocket indexSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without a target there is nothing to reorder, so the node throws before reading any
            // other socket.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.Transform>();
        		
            if (indexSocket.isItemActive)
                local_index = indexSocket.GetData<System.Int32>();
        	
            _refTarget.SetSiblingIndex( 
                local_index
             );
        	
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return (@"Void Transform.SetSiblingIndex(Int index)

Sets the sibling index.

indexIndex to set.
");
        }
    }
}

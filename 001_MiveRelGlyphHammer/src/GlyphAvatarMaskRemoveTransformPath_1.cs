/*
 * Graph node that removes a Transform's path from an AvatarMask, and with recursive set also the
 * paths of its children. Execute requires a connected mask and takes transform and recursive from
 * active sockets, keeping their local_ fields otherwise. It calls AvatarMask.RemoveTransformPath
 * and hands control on through GlyphOp.Execute. It takes the same inputs in the same order as the
 * AddTransformPath node.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (Transform), typeof (bool)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/RemoveTransformPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RemoveTransformPath (transform, recursive)" )]
	public class GlyphAvatarMaskRemoveTransformPath_1 : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    public        Transform          local_transform;
	    [GlyphDataSocketAttribute(typeof (Transform), true, "transform", null, false, true, false) ]
	    public        GlyphDataSocket    transformSocket;
	    // Left false when never set, so only the given transform's own path is removed unless the
	    // socket or the field says otherwise.
	    public        bool               local_recursive;
	    [GlyphDataSocketAttribute(typeof (bool), true, "recursive", "local_recursive", false, true, false) ]
	    public        GlyphDataSocket    recursiveSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // Checked first: a disconnected mask throws GlyphInvalidDataException before either
	        // argument socket is read.
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(transformSocket.isItemActive)
	        {
	            local_transform = transformSocket.GetData<Transform>();
	        }
	        if(recursiveSocket.isItemActive)
	        {
	            local_recursive = recursiveSocket.GetData<bool>();
	        }
	        _refTarget.RemoveTransformPath(
	            local_transform,
	            local_recursive
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AvatarMask.RemoveTransformPath(Transform transform, Bool recursive)\r\n\r\nRemoves a transform path from the AvatarMask.\r\n\r\ntransformThe Transform that should be removed from the AvatarMask.\r\nrecursiveWhether to also remove all children of the specified transform.\r\n";
		}
	}
}

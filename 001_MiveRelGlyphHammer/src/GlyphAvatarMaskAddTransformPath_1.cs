/*
 * Graph node that adds a Transform's path to an AvatarMask, optionally together with all its
 * children. Execute first requires a connected mask, then refreshes the transform and recursive
 * arguments from whichever sockets are active. It calls AvatarMask.AddTransformPath on the mask
 * and passes control on through GlyphOp.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (Transform), typeof (bool)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/AddTransformPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddTransformPath (transform, recursive)" )]
	public class GlyphAvatarMaskAddTransformPath_1 : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    public        Transform          local_transform;
	    [GlyphDataSocketAttribute(typeof (Transform), true, "transform", null, false, true, false) ]
	    public        GlyphDataSocket    transformSocket;
	    // Defaults to false, so if the socket is inactive and the field was never set, only the
	    // given transform itself is added.
	    public        bool               local_recursive;
	    [GlyphDataSocketAttribute(typeof (bool), true, "recursive", "local_recursive", false, true, false) ]
	    public        GlyphDataSocket    recursiveSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // The mask is checked before any argument is read. A missing mask therefore throws
	        // GlyphInvalidDataException and leaves local_transform and local_recursive untouched.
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
	        _refTarget.AddTransformPath(
	            local_transform,
	            local_recursive
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AvatarMask.AddTransformPath(Transform transform, Bool recursive)\r\n\r\nAdds a transform path into the AvatarMask.\r\n\r\ntransformThe transform to add into the AvatarMask.\r\nrecursiveWhether to also add all children of the specified transform.\r\n";
		}
	}
}

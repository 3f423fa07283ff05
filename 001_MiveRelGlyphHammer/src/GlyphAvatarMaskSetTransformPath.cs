/*
 * Graph node that writes a path string into the AvatarMask transform slot at an index. Execute
 * requires a connected mask and refreshes local_index and local_path from active sockets, keeping
 * their stored values otherwise. It calls SetTransformPath and continues through GlyphOp.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (int), typeof (string)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/SetTransformPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetTransformPath (index, path)" )]
	public class GlyphAvatarMaskSetTransformPath : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    public        int                local_index;
	    [GlyphDataSocketAttribute(typeof (int), true, "index", "local_index", false, true, false) ]
	    public        GlyphDataSocket    indexSocket;
	    // Reused as is between runs when the path socket is inactive, so the same path can be
	    // written to several indexes by changing only the index input.
	    public        string             local_path;
	    [GlyphDataSocketAttribute(typeof (string), true, "path", "local_path", false, true, false) ]
	    public        GlyphDataSocket    pathSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // A missing mask throws before the index or path is read, so no local_ field changes
	        // on that failure.
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(indexSocket.isItemActive)
	        {
	            local_index = indexSocket.GetData<int>();
	        }
	        if(pathSocket.isItemActive)
	        {
	            local_path = pathSocket.GetData<string>();
	        }
	        _refTarget.SetTransformPath(
	            local_index,
	            local_path
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AvatarMask.SetTransformPath(Int index, String path)\r\n\r\nSets the path of the transform at the given index.\r\n\r\nindexThe index of the transform.\r\npathThe path of the transform.\r\n";
		}
	}
}

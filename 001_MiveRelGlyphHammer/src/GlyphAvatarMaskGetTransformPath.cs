/*
 * Graph node that looks up the path string of the AvatarMask transform at a given index and offers
 * it on a string plug. Execute checks the mask socket, updates local_index from an active socket
 * and saves the result of GetTransformPath in retValue. It then passes control to GlyphOp.Execute;
 * ResultGetData returns the saved string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (int)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (string)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/GetTransformPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetTransformPath (index)" )]
	public class GlyphAvatarMaskGetTransformPath : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    public        int                local_index;
	    [GlyphDataSocketAttribute(typeof (int), true, "index", "local_index", false, true, false) ]
	    public        GlyphDataSocket    indexSocket;
	    // Null until the first Execute, so reading the plug before the node has run yields null.
	    public        string             retValue;

	    [GlyphDataPlugAttribute(typeof (string), "ResultGetData", true, "String", false, false)]
	    public GlyphDataPlug result;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // The mask is the one required input; if it is disconnected, the node throws before
	        // touching local_index.
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(indexSocket.isItemActive)
	        {
	            local_index = indexSocket.GetData<int>();
	        }
	        retValue = _refTarget.GetTransformPath(
	            local_index
	        );
	        return base.Execute (addl);
	    }     
	    public object ResultGetData() 
	    {
	        return retValue;
	    }
		public override string GetTooltip()
		{
			return "String AvatarMask.GetTransformPath(Int index)\r\n\r\nReturns the path of the transform at the given index.\r\n\r\nindexThe index of the transform.\r\n";
		}
	}
}

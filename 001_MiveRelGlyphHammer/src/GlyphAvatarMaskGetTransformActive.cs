/*
 * Graph node that reads whether the AvatarMask transform at an integer index is active and
 * publishes the answer on a bool plug. Each Execute requires a connected mask, refreshes
 * local_index when its socket is active and stores the answer of GetTransformActive in retValue.
 * It then calls GlyphOp.Execute; ResultGetData only returns the stored value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (int)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (bool)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/GetTransformActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetTransformActive (index)" )]
	public class GlyphAvatarMaskGetTransformActive : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    // Kept between runs: with the index socket inactive, for example after a run with index 3,
	    // the next run queries index 3 again.
	    public        int                local_index;
	    [GlyphDataSocketAttribute(typeof (int), true, "index", "local_index", false, true, false) ]
	    public        GlyphDataSocket    indexSocket;
	    // Stays false before the first Execute, and ResultGetData never queries the mask itself.
	    public        bool               retValue;

	    [GlyphDataPlugAttribute(typeof (bool), "ResultGetData", true, "Boolean", false, false)]
	    public GlyphDataPlug result;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(indexSocket.isItemActive)
	        {
	            local_index = indexSocket.GetData<int>();
	        }
	        retValue = _refTarget.GetTransformActive(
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
			return "Bool AvatarMask.GetTransformActive(Int index)\r\n\r\nReturns true if the transform at the given index is active.\r\n\r\nindexThe index of the transform.\r\n";
		}
	}
}

/*
 * Graph node that asks an AvatarMask whether one humanoid body part is active and offers the
 * answer on a bool plug. Execute demands a connected mask, takes the body part from its socket or
 * keeps local_index, stores the result of GetHumanoidBodyPartActive in retValue and continues
 * through GlyphOp.Execute. ResultGetData returns that stored bool, so the plug shows the value
 * from the last run rather than a fresh query.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (AvatarMaskBodyPart)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (bool)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/GetHumanoidBodyPartActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetHumanoidBodyPartActive (index)" )]
	public class GlyphAvatarMaskGetHumanoidBodyPartActive : GlyphOp 
	{
		public        AvatarMask            _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket       _refTargetSocket;
	    // Holds an AvatarMaskBodyPart enum value; if never set, it is the enum member with value
	    // 0.
	    public        AvatarMaskBodyPart    local_index;
	    [GlyphDataSocketAttribute(typeof (AvatarMaskBodyPart), true, "index", "local_index", false, true, false) ]
	    public        GlyphDataSocket       indexSocket;
	    // False until Execute has run, even if a mask is connected.
	    public        bool                  retValue;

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
	            local_index = indexSocket.GetData<AvatarMaskBodyPart>();
	        }
	        retValue = _refTarget.GetHumanoidBodyPartActive(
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
			return "Bool AvatarMask.GetHumanoidBodyPartActive(AvatarMaskBodyPart index)\r\n\r\nReturns true if the humanoid body part at the given index is active.\r\n\r\nindexThe index of the humanoid body part.\r\n";
		}
	}
}

/*
 * Graph node that switches one humanoid body part of an AvatarMask on or off. Execute needs a
 * connected mask and refreshes the body part and the flag from their sockets where active, keeping
 * the local_ fields otherwise. It calls SetHumanoidBodyPartActive and continues via
 * GlyphOp.Execute. The node has no output plug, so the change shows only through the mask itself.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (AvatarMaskBodyPart), typeof (bool)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/SetHumanoidBodyPartActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetHumanoidBodyPartActive (index, value)" )]
	public class GlyphAvatarMaskSetHumanoidBodyPartActive : GlyphOp 
	{
		public        AvatarMask            _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket       _refTargetSocket;
	    public        AvatarMaskBodyPart    local_index;
	    [GlyphDataSocketAttribute(typeof (AvatarMaskBodyPart), true, "index", "local_index", false, true, false) ]
	    public        GlyphDataSocket       indexSocket;
	    // False by default, so an unconnected value socket with an unset field turns the chosen
	    // body part off.
	    public        bool                  local_value;
	    [GlyphDataSocketAttribute(typeof (bool), true, "value", "local_value", false, true, false) ]
	    public        GlyphDataSocket       valueSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // The mask check comes before the arguments are read, so a failure leaves both local_
	        // fields as they were.
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(indexSocket.isItemActive)
	        {
	            local_index = indexSocket.GetData<AvatarMaskBodyPart>();
	        }
	        if(valueSocket.isItemActive)
	        {
	            local_value = valueSocket.GetData<bool>();
	        }
	        _refTarget.SetHumanoidBodyPartActive(
	            local_index,
	            local_value
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AvatarMask.SetHumanoidBodyPartActive(AvatarMaskBodyPart index, Bool value)\r\n\r\nSets the humanoid body part at the given index to active or not.\r\n\r\nindexThe index of the humanoid body part.\r\nvalueActive or not.\r\n";
		}
	}
}

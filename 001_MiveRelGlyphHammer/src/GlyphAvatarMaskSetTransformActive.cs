/*
 * Graph node that sets whether the AvatarMask transform at an integer index is active. Each
 * Execute throws if no mask is connected, then updates local_index and local_value from whichever
 * sockets are active. It calls SetTransformActive with those values and passes control on through
 * GlyphOp.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (int), typeof (bool)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/SetTransformActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetTransformActive (index, value)" )]
	public class GlyphAvatarMaskSetTransformActive : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    // Persists between runs; if the socket is inactive and nothing was set, it is 0, the first
	    // transform slot.
	    public        int                local_index;
	    [GlyphDataSocketAttribute(typeof (int), true, "index", "local_index", false, true, false) ]
	    public        GlyphDataSocket    indexSocket;
	    // For example, with the value socket inactive and this field false, the transform at
	    // local_index is set inactive.
	    public        bool               local_value;
	    [GlyphDataSocketAttribute(typeof (bool), true, "value", "local_value", false, true, false) ]
	    public        GlyphDataSocket    valueSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // Only the mask is mandatory; both arguments fall back to their fields.
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(indexSocket.isItemActive)
	        {
	            local_index = indexSocket.GetData<int>();
	        }
	        if(valueSocket.isItemActive)
	        {
	            local_value = valueSocket.GetData<bool>();
	        }
	        _refTarget.SetTransformActive(
	            local_index,
	            local_value
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AvatarMask.SetTransformActive(Int index, Bool value)\r\n\r\nSets the tranform at the given index to active or not.\r\n\r\nindexThe index of the transform.\r\nvalueActive or not.\r\n";
		}
	}
}

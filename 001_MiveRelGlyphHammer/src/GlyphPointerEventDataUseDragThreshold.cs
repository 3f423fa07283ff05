/*
 * Graph node that sets the useDragThreshold flag on a PointerEventData when executed. It requires
 * an active target socket, reads the optional bool socket, writes the flag, and then defers to
 * GlyphOp.Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData),typeof(bool))]
[GlyphNode("UI/PointerEventData/UseDragThreshold",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseDragThreshold_Set")]
public class GlyphPointerEventDataUseDragThreshold : GlyphOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Carries the flag between runs. With useDragThresholdSocket inactive, the last bool read is
/// written again, or false if nothing has been read yet.
/// </summary>
public bool local_useDragThreshold = default;
[GlyphDataSocket(typeof(bool),true,PlugId="useDragThreshold",VarName="local_useDragThreshold",required=false,visible=true)]
public GlyphDataSocket useDragThresholdSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();

// Only an active socket updates the stored flag; an idle socket leaves the previous value in
// place.
if (useDragThresholdSocket.isItemActive){
local_useDragThreshold = useDragThresholdSocket.GetData<bool>();
}


			_refTarget . useDragThreshold = local_useDragThreshold ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "useDragThreshold\r\n\r\nShould a drag threshold be used?\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

/*
 * Data-only node that reads PointerEventData.useDragThreshold and returns it boxed as a bool
 * through its plug, querying the connected event each time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNode("UI/PointerEventData/UseDragThreshold",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseDragThreshold_Get")]
public class GlyphPointerEventDataUseDragThreshold_Get : GlyphNoOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The plug finds its getter by the name useDragThreshold_GetData, so a rename has to change
    /// both places.
    /// </summary>
    [GlyphDataPlug(typeof(bool),"useDragThreshold_GetData",true,"useDragThreshold")]
    public GlyphDataPlug useDragThresholdPlug;
    public object useDragThreshold_GetData ()
    {
			// An inactive target socket stops the read with GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();


			return _refTarget . useDragThreshold ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "useDragThreshold\r\n\r\nShould a drag threshold be used?\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

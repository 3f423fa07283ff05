/*
 * Data-only node that exposes PointerEventData.scrollDelta as a Vector2 plug value, read afresh
 * from the connected event whenever the plug is queried.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData))]
[GlyphSupportsSocket(typeof(Vector2))]
[GlyphNode("UI/PointerEventData/ScrollDelta",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ScrollDelta_Get")]
public class GlyphPointerEventDataScrollDelta_Get : GlyphNoOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Ties the plug to scrollDelta_GetData by name, so that method must keep this exact name.
    /// </summary>
    [GlyphDataPlug(typeof(Vector2),"scrollDelta_GetData",true,"scrollDelta")]
    public GlyphDataPlug scrollDeltaPlug;
    public object scrollDelta_GetData ()
    {
			// The target check runs before the read, so an inactive socket throws
			// GlyphInvalidDataException and no value is returned.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();


			return _refTarget . scrollDelta ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "scrollDelta\r\n\r\nThe amount of scroll since the last update.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

/*
 * Data-only node that reads rawPointerPress from a connected PointerEventData and returns it as a
 * GameObject on its plug, fetching the event again on every request.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData))]
[GlyphSupportsSocket(typeof(GameObject))]
[GlyphNode("UI/PointerEventData/RawPointerPress",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="RawPointerPress_Get")]
public class GlyphPointerEventDataRawPointerPress_Get : GlyphNoOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The second argument names rawPointerPress_GetData, which is the method the plug calls for
    /// its value.
    /// </summary>
    [GlyphDataPlug(typeof(GameObject),"rawPointerPress_GetData",true,"rawPointerPress")]
    public GlyphDataPlug rawPointerPressPlug;
    public object rawPointerPress_GetData ()
    {
			// Without an active target socket the getter throws instead of returning a value.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();


			return _refTarget . rawPointerPress ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "rawPointerPress\r\n\r\nThe object that the press happened on even if it can not handle the press event.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

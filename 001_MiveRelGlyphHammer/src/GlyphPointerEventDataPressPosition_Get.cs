/*
 * Data-only node that returns PointerEventData.pressPosition as a Vector2 through its plug,
 * re-reading the connected event on each request.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData))]
[GlyphSupportsSocket(typeof(Vector2))]
[GlyphNode("UI/PointerEventData/PressPosition",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PressPosition_Get")]
public class GlyphPointerEventDataPressPosition_Get : GlyphNoOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The plug resolves its getter by the name pressPosition_GetData, so the two must stay in
    /// step.
    /// </summary>
    [GlyphDataPlug(typeof(Vector2),"pressPosition_GetData",true,"pressPosition")]
    public GlyphDataPlug pressPositionPlug;
    public object pressPosition_GetData ()
    {
			// The target socket is checked first; when it is inactive, no value is read and
			// GlyphInvalidDataException is thrown.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();


			return _refTarget . pressPosition ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "pressPosition\r\n\r\nPosition of the press.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

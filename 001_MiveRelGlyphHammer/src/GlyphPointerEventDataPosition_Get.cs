/*
 * Data-only node that exposes PointerEventData.position on a Vector2 plug; it runs no Execute
 * logic, and each request to position_GetData reads the current value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData))]
[GlyphSupportsSocket(typeof(Vector2))]
[GlyphNode("UI/PointerEventData/Position",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Position_Get")]
public class GlyphPointerEventDataPosition_Get : GlyphNoOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The string names the getter method below, so renaming position_GetData requires the same
    /// change here.
    /// </summary>
    [GlyphDataPlug(typeof(Vector2),"position_GetData",true,"position")]
    public GlyphDataPlug positionPlug;
    public object position_GetData ()
    {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();


			// The Vector2 is boxed into the object return value.
			return _refTarget . position ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "position\r\n\r\nCurrent pointer position.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

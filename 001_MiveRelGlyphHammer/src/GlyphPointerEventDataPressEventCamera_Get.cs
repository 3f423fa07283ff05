/*
 * Data-only node that reads pressEventCamera from a connected PointerEventData and offers it on a
 * Camera plug whenever the plug is queried.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData))]
[GlyphSupportsSocket(typeof(Camera))]
[GlyphNode("UI/PointerEventData/PressEventCamera",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PressEventCamera_Get")]
public class GlyphPointerEventDataPressEventCamera_Get : GlyphNoOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Binds the plug to pressEventCamera_GetData by name, so the attribute string and the method
    /// name must match.
    /// </summary>
    [GlyphDataPlug(typeof(Camera),"pressEventCamera_GetData",true,"pressEventCamera")]
    public GlyphDataPlug pressEventCameraPlug;
    public object pressEventCamera_GetData ()
    {
			// An inactive target socket makes every request throw GlyphInvalidDataException rather
			// than return a value.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();


			return _refTarget . pressEventCamera ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "pressEventCamera\r\n\r\nThe camera associated with the last OnPointerPress event.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

/*
 * Graph node that writes a Vector2 into PointerEventData.pressPosition on execution. The target
 * socket must be active, the value socket is optional, and control then continues through
 * GlyphOp.Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData),typeof(Vector2))]
[GlyphNode("UI/PointerEventData/PressPosition",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PressPosition_Set")]
public class GlyphPointerEventDataPressPosition : GlyphOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Survives between runs. With pressPositionSocket inactive, the previously read Vector2 is reused,
/// starting at (0,0) before any read.
/// </summary>
public Vector2 local_pressPosition = default;
[GlyphDataSocket(typeof(Vector2),true,PlugId="pressPosition",VarName="local_pressPosition",required=false,visible=true)]
public GlyphDataSocket pressPositionSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();

if (pressPositionSocket.isItemActive){
local_pressPosition = pressPositionSocket.GetData<Vector2>();
}


			// The value is assigned on every run, even when no new value arrived.
			_refTarget . pressPosition = local_pressPosition ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "pressPosition\r\n\r\nPosition of the press.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

/*
 * Graph node that sets PointerEventData.position from a Vector2 socket each time it executes. It
 * first checks that a target event is connected, then passes on the result of GlyphOp.Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData),typeof(Vector2))]
[GlyphNode("UI/PointerEventData/Position",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Position_Set")]
public class GlyphPointerEventDataPosition : GlyphOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Persists between runs. When positionSocket is inactive, the last Vector2 read is written, or
/// (0,0) if none has been read yet.
/// </summary>
public Vector2 local_position = default;
[GlyphDataSocket(typeof(Vector2),true,PlugId="position",VarName="local_position",required=false,visible=true)]
public GlyphDataSocket positionSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	// The target is fetched fresh on each run, so one node can write into different events over
	// time.
	_refTarget = _refTargetSocket.GetData<PointerEventData>();

if (positionSocket.isItemActive){
local_position = positionSocket.GetData<Vector2>();
}


			_refTarget . position = local_position ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "position\r\n\r\nCurrent pointer position.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

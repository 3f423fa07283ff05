/*
 * Graph node that sets RaycastResult.depth and offers the updated struct on its result plug. Since
 * RaycastResult is a value type, the change lands on the copy in _refTarget, and ResultGetData
 * hands that copy to downstream nodes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RaycastResult),typeof(int))]
[GlyphNode("UI/RaycastResult/Depth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Depth_Set")]
public class GlyphRaycastResultDepth : GlyphOp {


public RaycastResult _refTarget;
[GlyphDataSocket(typeof(RaycastResult),true,PlugId="RaycastResult",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
/// <summary>
/// Downstream nodes should read the changed depth here, because the value assigned in Execute lives
/// only in this field's copy.
/// </summary>
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(RaycastResult), "ResultGetData", true, "RaycastResult")]
public GlyphDataPlug result;

/// <summary>
/// Persists between runs. When depthSocket is inactive, the last int read is written again,
/// starting at 0 before any read.
/// </summary>
public int local_depth = default;
[GlyphDataSocket(typeof(int),true,PlugId="depth",VarName="local_depth",required=false,visible=true)]
public GlyphDataSocket depthSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RaycastResult>();

if (depthSocket.isItemActive){
local_depth = depthSocket.GetData<int>();
}


			// The assignment always happens, so an idle depth socket still writes the stored
			// value.
			_refTarget . depth = local_depth ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "depth\r\n\r\nThe relative depth of the element.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

/*
 * Graph node that calls Clear on a RaycastResult and exposes the cleared value on a RaycastResult
 * plug. Because RaycastResult is a struct, Execute clears the copy held in _refTarget, and
 * downstream nodes read that copy through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RaycastResult))]
[GlyphNode("UI/RaycastResult/Clear",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Clear ()")]
public class GlyphRaycastResultClear : GlyphOp {


public RaycastResult _refTarget;
[GlyphDataSocket(typeof(RaycastResult),true,PlugId="RaycastResult",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
/// <summary>
/// Returns the boxed copy held in the field, so it reflects the last Execute run, or a default
/// RaycastResult if the node has not run yet.
/// </summary>
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(RaycastResult), "ResultGetData", true, "RaycastResult")]
public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RaycastResult>();


			// Clear acts on the field's copy of the struct, so only the result plug carries the
			// reset value onward.
			_refTarget . Clear ( );






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "Void RaycastResult.Clear()\r\n\r\nReset the result.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

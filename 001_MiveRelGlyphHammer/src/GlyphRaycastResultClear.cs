using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
/// <summary>
/// Node that calls Clear on the RaycastResult from the target socket. It takes no value socket.
/// </summary>
[GlyphSupportsPlug(typeof(RaycastResult))]
[GlyphNode(Path="UI/RaycastResult/Clear",SortWeight=100,Width=100,Height=0,HeaderHeight=8,EditorHeight=0,MarginBottom=20,MarginTop=0,blocking=false,requireActivation=false,useNameForTags=false,visible=true,cacheIcon=null,functionSignature="Clear ()")]
public class GlyphRaycastResultClear : GlyphOp {


public RaycastResult _refTarget;
[GlyphDataSocket(typeof(RaycastResult),true,PlugId="RaycastResult",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The node throws when the target socket is inactive, so Clear only runs on a result
			// read from the socket.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	// The result is fetched fresh on every run, and the field is overwritten each time.
	_refTarget = _refTargetSocket.GetData<RaycastResult>();


			_refTarget . Clear ( );






			// The base class continues execution after Clear.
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

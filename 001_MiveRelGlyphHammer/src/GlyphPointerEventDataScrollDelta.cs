/*
 * Graph node that writes a Vector2 into PointerEventData.scrollDelta each time it runs. The target
 * socket must be active, the delta socket may be idle, and the result comes from GlyphOp.Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData),typeof(Vector2))]
[GlyphNode("UI/PointerEventData/ScrollDelta",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ScrollDelta_Set")]
public class GlyphPointerEventDataScrollDelta : GlyphOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Holds the delta across runs. If scrollDeltaSocket is inactive, the earlier Vector2 is written
/// again, which is (0,0) until the first read.
/// </summary>
public Vector2 local_scrollDelta = default;
[GlyphDataSocket(typeof(Vector2),true,PlugId="scrollDelta",VarName="local_scrollDelta",required=false,visible=true)]
public GlyphDataSocket scrollDeltaSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();

if (scrollDeltaSocket.isItemActive){
local_scrollDelta = scrollDeltaSocket.GetData<Vector2>();
}


			// Assignment happens on every run, so an idle input repeats the stored delta rather
			// than skipping the write.
			_refTarget . scrollDelta = local_scrollDelta ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "scrollDelta\r\n\r\nThe amount of scroll since the last update.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

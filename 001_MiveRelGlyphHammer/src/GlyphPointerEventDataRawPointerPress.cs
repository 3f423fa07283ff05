/*
 * Graph node that sets PointerEventData.rawPointerPress to a GameObject when executed. After
 * confirming the target socket is active, it takes the optional GameObject input, assigns it, and
 * returns the result of GlyphOp.Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData),typeof(GameObject))]
[GlyphNode("UI/PointerEventData/RawPointerPress",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="RawPointerPress_Set")]
public class GlyphPointerEventDataRawPointerPress : GlyphOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Remembers the last GameObject read. An inactive rawPointerPressSocket leaves this unchanged, so
/// the event receives that earlier object, or null on the first run.
/// </summary>
public GameObject local_rawPointerPress = default;
[GlyphDataSocket(typeof(GameObject),true,PlugId="rawPointerPress",required=false,visible=true)]
public GlyphDataSocket rawPointerPressSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();

// Only an active socket replaces the stored value; otherwise the old one is carried forward.
if (rawPointerPressSocket.isItemActive){
local_rawPointerPress = rawPointerPressSocket.GetData<GameObject>();
}


			_refTarget . rawPointerPress = local_rawPointerPress ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "rawPointerPress\r\n\r\nThe object that the press happened on even if it can not handle the press event.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

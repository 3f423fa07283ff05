/*
 * Graph node that writes a GameObject into the pointerPress field of a PointerEventData when it
 * executes. Execute requires an active target socket, reads the optional value socket, assigns the
 * value, then returns whatever GlyphOp.Execute returns.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(PointerEventData),typeof(GameObject))]
[GlyphNode("UI/PointerEventData/PointerPress",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="PointerPress_Set")]
public class GlyphPointerEventDataPointerPress : GlyphOp {


public PointerEventData _refTarget;
[GlyphDataSocket(typeof(PointerEventData),true,PlugId="PointerEventData",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Keeps the last GameObject read between runs. If pointerPressSocket is inactive, that stored
/// value is written again, and on a first run that value is null.
/// </summary>
public GameObject local_pointerPress = default;
[GlyphDataSocket(typeof(GameObject),true,PlugId="pointerPress",required=false,visible=true)]
public GlyphDataSocket pointerPressSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active target socket the node throws before anything is read or assigned.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<PointerEventData>();

if (pointerPressSocket.isItemActive){
local_pointerPress = pointerPressSocket.GetData<GameObject>();
}


			_refTarget . pointerPress = local_pointerPress ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "pointerPress\r\n\r\nThe GameObject that received the OnPointerDown.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

/*
 * Data-only node that returns RawImage.uvRect as a Rect through its plug, re-reading the connected
 * RawImage each time the plug is queried.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RawImage))]
[GlyphSupportsSocket(typeof(Rect))]
[GlyphNode("UI/RawImage/UvRect",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UvRect_Get")]
public class GlyphRawImageUvRect_Get : GlyphNoOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The plug calls uvRect_GetData by name, so the method must keep that name.
    /// </summary>
    [GlyphDataPlug(typeof(Rect),"uvRect_GetData",true,"uvRect")]
    public GlyphDataPlug uvRectPlug;
    public object uvRect_GetData ()
    {
			// An inactive RawImage socket throws GlyphInvalidDataException instead of producing a
			// Rect.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RawImage>();


			return _refTarget . uvRect ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "uvRect\r\n\r\nThe RawImage texture coordinates.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

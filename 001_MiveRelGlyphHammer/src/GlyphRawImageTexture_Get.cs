/*
 * Data-only node that reads RawImage.texture and returns it on a Texture plug, fetching the
 * RawImage again on every request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RawImage))]
[GlyphSupportsSocket(typeof(Texture))]
[GlyphNode("UI/RawImage/Texture",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Texture_Get")]
public class GlyphRawImageTexture_Get : GlyphNoOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The plug resolves texture_GetData by this name, so the two names must stay identical.
    /// </summary>
    [GlyphDataPlug(typeof(Texture),"texture_GetData",true,"texture")]
    public GlyphDataPlug texturePlug;
    public object texture_GetData ()
    {
			// When the target socket is inactive, the getter throws before touching the RawImage.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RawImage>();


			return _refTarget . texture ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "texture\r\n\r\nThe RawImage's texture.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

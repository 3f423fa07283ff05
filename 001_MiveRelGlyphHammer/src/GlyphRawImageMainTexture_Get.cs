/*
 * Data-only node that returns RawImage.mainTexture through a Texture plug. It offers only a
 * getter, and it re-reads the connected RawImage on each request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RawImage))]
[GlyphSupportsSocket(typeof(Texture))]
[GlyphNode("UI/RawImage/MainTexture",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="MainTexture_Get")]
public class GlyphRawImageMainTexture_Get : GlyphNoOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The plug calls mainTexture_GetData by name, so the string and the method must match.
    /// </summary>
    [GlyphDataPlug(typeof(Texture),"mainTexture_GetData",true,"mainTexture")]
    public GlyphDataPlug mainTexturePlug;
    public object mainTexture_GetData ()
    {
			// If the RawImage socket is inactive, the node throws rather than returning a texture.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RawImage>();


			return _refTarget . mainTexture ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "mainTexture\r\n\r\nThe RawImage's texture. (ReadOnly).\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

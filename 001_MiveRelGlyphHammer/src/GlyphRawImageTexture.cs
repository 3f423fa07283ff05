/*
 * Graph node that assigns a Texture to RawImage.texture on execution. The RawImage socket must be
 * active; the texture socket is optional, and GlyphOp.Execute supplies the return value.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RawImage),typeof(Texture))]
[GlyphNode("UI/RawImage/Texture",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Texture_Set")]
public class GlyphRawImageTexture : GlyphOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Keeps the last Texture read between runs. An inactive textureSocket means that earlier texture
/// is assigned again, which is null on a first run.
/// </summary>
public Texture local_texture = default;
[GlyphDataSocket(typeof(Texture),true,PlugId="texture",required=false,visible=true)]
public GlyphDataSocket textureSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RawImage>();

if (textureSocket.isItemActive){
local_texture = textureSocket.GetData<Texture>();
}


			// This runs whether or not a new texture arrived.
			_refTarget . texture = local_texture ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "texture\r\n\r\nThe RawImage's texture.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
/// <summary>
/// Node that calls SetNativeSize on the RawImage from the target socket. It needs no value socket.
/// </summary>
[GlyphSupportsPlug(typeof(RawImage))]
[GlyphNode(Path="UI/RawImage/SetNativeSize",SortWeight=100,Width=100,Height=0,HeaderHeight=8,EditorHeight=0,MarginBottom=20,MarginTop=0,blocking=false,requireActivation=false,useNameForTags=false,visible=true,cacheIcon=null,functionSignature="SetNativeSize ()")]
public class GlyphRawImageSetNativeSize : GlyphOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The node throws if the target socket is inactive, so SetNativeSize is only called on
			// an image read from the socket.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RawImage>();


			_refTarget . SetNativeSize ( );






			// The base class continues execution after the resize.
			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "Void RawImage.SetNativeSize()\r\n\r\nAdjusts the raw image size to make it pixel-perfect.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

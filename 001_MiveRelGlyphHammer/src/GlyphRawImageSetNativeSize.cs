/*
 * Graph node that calls SetNativeSize on a connected RawImage when executed. It takes no value
 * input; it only checks that the target socket is active before making the call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RawImage))]
[GlyphNode("UI/RawImage/SetNativeSize",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="SetNativeSize ()")]
public class GlyphRawImageSetNativeSize : GlyphOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	// The RawImage is fetched on each run, so the call always goes to the image connected at that
	// moment.
	_refTarget = _refTargetSocket.GetData<RawImage>();


			_refTarget . SetNativeSize ( );






			// After the resize, control passes to GlyphOp.Execute, and its return value is
			// returned unchanged.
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

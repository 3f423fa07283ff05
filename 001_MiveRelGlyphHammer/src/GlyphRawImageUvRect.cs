/*
 * Graph node that writes a Rect into RawImage.uvRect each time it runs. It requires the RawImage
 * socket, optionally reads a new Rect, assigns it, and returns the result of GlyphOp.Execute.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RawImage),typeof(Rect))]
[GlyphNode("UI/RawImage/UvRect",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UvRect_Set")]
public class GlyphRawImageUvRect : GlyphOp {


public RawImage _refTarget;
[GlyphDataSocket(typeof(RawImage),true,PlugId="RawImage",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;

/// <summary>
/// Persists across runs. If uvRectSocket is inactive, the last Rect read is reused; before any read
/// it is the default Rect with x, y, width and height all 0.
/// </summary>
public Rect local_uvRect = default;
[GlyphDataSocket(typeof(Rect),true,PlugId="uvRect",required=false,visible=true)]
public GlyphDataSocket uvRectSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RawImage>();

if (uvRectSocket.isItemActive){
local_uvRect = uvRectSocket.GetData<Rect>();
}


			// The Rect is assigned on every run, even when the input socket was idle.
			_refTarget . uvRect = local_uvRect ;






			return base.Execute(addl);
		}
		




public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "uvRect\r\n\r\nThe RawImage texture coordinates.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}

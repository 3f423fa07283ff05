/*
 * Exposes the current Input.imeCompositionMode through a plug. imeCompositionMode_GetData boxes
 * the enum read at call time, so the value follows any change made elsewhere without the node
 * executing.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/ImeCompositionMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ImeCompositionMode_Get"), GlyphSupportsSocket(typeof(IMECompositionMode))]
public class GlyphInputImeCompositionMode_Get : GlyphNoOp
{

	[GlyphDataPlugAttribute(typeof(IMECompositionMode), "imeCompositionMode_GetData", true, "imeCompositionMode", false, false)]
	public GlyphDataPlug imeCompositionModePlug = null;

	public object imeCompositionMode_GetData()
	{ 
		return Input.imeCompositionMode;
	}
	public override string GetTooltip()
	{ 
        return @"imeCompositionMode

Controls enabling and disabling of IME input composition.

";
	}
}
}

/*
 * Provides the current Input.compositionCursorPos through a data plug.
 * compositionCursorPos_GetData reads it at call time and boxes the Vector2, so each caller gets
 * its own copy.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/CompositionCursorPos", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompositionCursorPos_Get"), GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
public class GlyphInputCompositionCursorPos_Get : GlyphNoOp
{

	[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "compositionCursorPos_GetData", true, "compositionCursorPos", false, false)]
	public GlyphDataPlug compositionCursorPosPlug = null;

	/// <summary>
	/// Boxing happens on every call, and no value is held between reads.
	/// </summary>
	public object compositionCursorPos_GetData()
	{ 
		return Input.compositionCursorPos;
	}
	public override string GetTooltip()
	{ 
        return @"compositionCursorPos

The current text input position used by IMEs to open windows.

";
	}
}
}

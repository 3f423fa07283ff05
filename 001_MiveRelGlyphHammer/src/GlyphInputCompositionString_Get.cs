/*
 * Offers Input.compositionString through a plug, read on each call to compositionString_GetData,
 * so it reflects the IME text at that moment rather than at any execution of the node.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/CompositionString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompositionString_Get"), GlyphSupportsSocket(typeof(string))]
public class GlyphInputCompositionString_Get : GlyphNoOp
{

	[GlyphDataPlugAttribute(typeof(string), "compositionString_GetData", true, "compositionString", false, false)]
	public GlyphDataPlug compositionStringPlug = null;

	public object compositionString_GetData()
	{ 
		return Input.compositionString;
	}
	public override string GetTooltip()
	{ 
        return @"compositionString

The current IME composition string being typed by the user.

";
	}
}
}

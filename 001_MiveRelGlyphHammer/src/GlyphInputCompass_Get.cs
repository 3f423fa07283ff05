/*
 * Exposes Input.compass as a data plug. The property is read afresh on each call to
 * compass_GetData, so nothing is cached and the node needs no execution step.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/Compass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Compass_Get"), GlyphSupportsSocket(typeof(UnityEngine.Compass))]
public class GlyphInputCompass_Get : GlyphNoOp
{

	[GlyphDataPlugAttribute(typeof(UnityEngine.Compass), "compass_GetData", true, "compass", false, false)]
	public GlyphDataPlug compassPlug = null;

	public object compass_GetData()
	{ 
		return Input.compass;
	}
	public override string GetTooltip()
	{ 
        return @"compass

Property for accessing compass (handheld devices only). (Read Only)

";
	}
}
}

/*
 * Polls Input.GetMouseButtonUp for a button index. It resolves the index from the socket or the
 * field, caches the result in retValue during Execute and returns it through ResultGetData.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetMouseButtonUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMouseButtonUp (button)"), GlyphSupportsPlug(typeof(int)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetMouseButtonUp : GlyphOp
{

	public int local_button = new int();

	[GlyphDataSocketAttribute(typeof(int), true, "button", "local_button", false, true, false)]
	public GlyphDataSocket buttonSocket = null;


	public bool retValue;

	[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(buttonSocket.isItemActive)
		{
			local_button = buttonSocket.GetData<int>();
		}
		// Only the release frame yields true. retValue keeps the last run's answer, so reading the
		// plug without executing again can return a stale release.
		retValue  = Input.GetMouseButtonUp(local_button);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetMouseButtonUp(Int button)

Returns true during the frame the user releases the given mouse button.

button
";
	}
}
}

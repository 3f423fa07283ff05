/*
 * Polls Input.GetMouseButton for a button index. Execute takes the index from the socket when
 * active or keeps local_button, stores the held state in retValue, then continues through the base
 * Execute. ResultGetData returns it.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetMouseButton", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMouseButton (button)"), GlyphSupportsPlug(typeof(int)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetMouseButton : GlyphOp
{

	/// <summary>
	/// Unity numbers the buttons 0 for left, 1 for right and 2 for middle, so the default 0 checks
	/// the left button.
	/// </summary>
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
		retValue  = Input.GetMouseButton(local_button);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetMouseButton(Int button)

Returns whether the given mouse button is held down.

button
";
	}
}
}

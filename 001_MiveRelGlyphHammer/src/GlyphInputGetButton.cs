/*
 * Polls Input.GetButton for a named virtual button. Execute picks the name from the active socket
 * or keeps the stored one, saves the held state in retValue and then runs the base Execute.
 * ResultGetData boxes and returns that saved bool.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetButton", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetButton (buttonName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetButton : GlyphOp
{

	public string local_buttonName;

	[GlyphDataSocketAttribute(typeof(string), true, "buttonName", "local_buttonName", false, true, false)]
	public GlyphDataSocket buttonNameSocket = null;


	public bool retValue;

	[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(buttonNameSocket.isItemActive)
		{
			local_buttonName = buttonNameSocket.GetData<string>();
		}
		// True on every frame the button stays down. A name not defined as a virtual button makes
		// Unity throw.
		retValue  = Input.GetButton(local_buttonName);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetButton(String buttonName)

Returns true while the virtual button identified by buttonName is held down.

buttonName
";
	}
}
}

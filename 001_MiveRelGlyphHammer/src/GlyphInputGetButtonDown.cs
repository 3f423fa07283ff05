/*
 * Polls Input.GetButtonDown for a named virtual button and stores the result in retValue during
 * Execute, for ResultGetData to return afterwards. The name comes from the socket when active and
 * otherwise from local_buttonName.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetButtonDown", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetButtonDown (buttonName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetButtonDown : GlyphOp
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
		// True only in the single frame of the press, so the graph has to execute this node in
		// that frame to catch it. The cached retValue keeps the old answer until the next run.
		retValue  = Input.GetButtonDown(local_buttonName);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetButtonDown(String buttonName)

Returns true during the frame the user pressed down the virtual button identified by buttonName.

buttonName
";
	}
}
}

/*
 * Polls Input.GetButtonUp for a named virtual button. Execute resolves the name, stores the
 * release flag in retValue and continues through the base Execute, and ResultGetData returns that
 * flag.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetButtonUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetButtonUp (buttonName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetButtonUp : GlyphOp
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
		// Only the frame of release yields true. If the node skips that frame the release is not
		// seen, and retValue stays whatever the last run stored.
		retValue  = Input.GetButtonUp(local_buttonName);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetButtonUp(String buttonName)

Returns true the first frame the user releases the virtual button identified by buttonName.

buttonName
";
	}
}
}

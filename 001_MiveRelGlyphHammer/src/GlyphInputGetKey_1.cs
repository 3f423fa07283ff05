/*
 * KeyCode overload of the GetKey node. Execute takes the key from the socket when active,
 * otherwise reuses local_key, stores Input.GetKey(key) in retValue and passes on to the base
 * Execute. ResultGetData returns that stored held state.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetKey (key)"), GlyphSupportsPlug(typeof(UnityEngine.KeyCode)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetKey_1 : GlyphOp
{

	public UnityEngine.KeyCode local_key = new UnityEngine.KeyCode();

	[GlyphDataSocketAttribute(typeof(UnityEngine.KeyCode), true, "key", "local_key", false, true, false)]
	public GlyphDataSocket keySocket = null;


	public bool retValue;

	[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(keySocket.isItemActive)
		{
			local_key = keySocket.GetData<UnityEngine.KeyCode>();
		}
		// Reports true on every frame the key stays down, unlike the Down and Up nodes, which fire
		// once.
		retValue  = Input.GetKey(local_key);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetKey(KeyCode key)

Returns true while the user holds down the key identified by the key KeyCode enum parameter.

key
";
	}
}
}

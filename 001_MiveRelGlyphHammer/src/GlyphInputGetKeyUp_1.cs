/*
 * KeyCode overload of the GetKeyUp node. Execute resolves local_key from the socket or keeps its
 * stored value, calls Input.GetKeyUp(KeyCode) and saves the result in retValue before the base
 * Execute. ResultGetData returns that saved bool until the next run.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetKeyUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetKeyUp (key)"), GlyphSupportsPlug(typeof(UnityEngine.KeyCode)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetKeyUp_1 : GlyphOp
{

	/// <summary>
	/// Starts at KeyCode.None (enum value 0) until a socket supplies a key.
	/// </summary>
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
		retValue  = Input.GetKeyUp(local_key);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetKeyUp(KeyCode key)

Returns true during the frame the user releases the key identified by the key KeyCode enum parameter.

key
";
	}
}
}

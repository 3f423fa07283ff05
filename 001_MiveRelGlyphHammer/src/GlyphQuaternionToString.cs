/*
 * Formats a Quaternion from the node's main input as text with Quaternion.ToString. Execute throws
 * GlyphInvalidDataException when the main socket is inactive. Otherwise it copies the input,
 * stores the string in retValue and returns base.Execute, and ResultGetData hands that string to
 * the plug.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion) )]
    [GlyphSupportsSocket( typeof(string) )]
    [GlyphNode("Quaternion/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToString ()")]
public class GlyphQuaternionToString : GlyphOp
{
	/// <summary>
	/// A copy of the input. It is kept only long enough to be formatted.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
	
	public string retValue;
	
	[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
	public GlyphDataPlug result;
	
	/// <summary>
	/// Unlike the component sockets on other nodes, this socket has no stored fallback, so a
	/// missing input ends the run.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		//seperation
		
		retValue = _refTarget.ToString();
		
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Returns the string from the last Execute, or null if Execute has not run.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "String Quaternion.ToString()\r\n" + 
		"\r\n" + 
		"Returns a nicely formatted string of the Quaternion.\r\n" + 
		"\r\n" + 
		"format\r\n" + 
		"";
	}


}
}

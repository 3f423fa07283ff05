/*
 * Formats a Quaternion from the node's main input as text, applying a format string with
 * Quaternion.ToString(format). Execute throws GlyphInvalidDataException when the main socket is
 * inactive. It then refreshes the format input from its socket if that socket is active, stores
 * the formatted text in retValue and returns base.Execute. ResultGetData hands that string to the
 * plug.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(string) )]
    [GlyphSupportsSocket( typeof(string) )]
    [GlyphNode("Quaternion/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToString (format)")]
public class GlyphQuaternionToString_1 : GlyphOp
{
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
	/// <summary>
	/// Applied to each component. Example: "F2" renders 0.5 as 0.50. It keeps its earlier value
	/// when its socket is inactive.
	/// </summary>
	public string local_format;
	[GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
    public GlyphDataSocket formatSocket;
	
	public string retValue;
	
	[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
	public GlyphDataPlug result;
	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		// The format is read after the quaternion, so a missing main input throws before the
		// format field changes.
		if(formatSocket.isItemActive)
		{
			local_format = formatSocket.GetData<string>();
		}
		
		
		//seperation
		
		retValue = _refTarget.ToString(local_format);
		
		// retValue now holds the formatted text that ResultGetData returns.
		return base.Execute(addl); 
	}
	
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "String Quaternion.ToString(String format)\r\n" + 
		"\r\n" + 
		"Returns a nicely formatted string of the Quaternion.\r\n" + 
		"\r\n" + 
		"format\r\n" + 
		"";
	}


}
}

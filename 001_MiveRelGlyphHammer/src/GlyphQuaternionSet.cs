/*
 * Overwrites the x, y, z and w components of a Quaternion taken from the node's main input and
 * sends the changed value out of the result plug. Execute first requires the main socket to be
 * active and throws GlyphInvalidDataException if it is not. It then refreshes each of the four
 * component inputs whose socket is active and calls Set on the field _refTarget. Quaternion is a
 * struct, so only this node's copy changes; the value feeding the input is left untouched, and
 * later nodes must read the result plug to see the change.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Writes all four components of the incoming Quaternion; the result plug hands it on.
    /// </summary>
    [GlyphSupportsPlug( typeof(Quaternion), typeof(float), typeof(float), typeof(float), typeof(float) )]
    [GlyphNode("Quaternion/Set", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Set (newX, newY, newZ, newW)")]
public class GlyphQuaternionSet : GlyphOp
{
	/// <summary>
	/// Holds the node's own copy of the incoming Quaternion. Set changes it, and ResultGetData
	/// returns it.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion")]
    public GlyphDataPlug result;
	public float local_newX;
	[GlyphDataSocket(typeof(float), true, "newX", "local_newX", false, true, false)]
    public GlyphDataSocket newXSocket;
	public float local_newY;
	[GlyphDataSocket(typeof(float), true, "newY", "local_newY", false, true, false)]
    public GlyphDataSocket newYSocket;
	public float local_newZ;
	[GlyphDataSocket(typeof(float), true, "newZ", "local_newZ", false, true, false)]
    public GlyphDataSocket newZSocket;
	public float local_newW;
	[GlyphDataSocket(typeof(float), true, "newW", "local_newW", false, true, false)]
    public GlyphDataSocket newWSocket;
	
	
	/// <summary>
	/// The main input is fetched before the component inputs, so a missing main input fails before
	/// any component field is updated.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			// The main input is mandatory, unlike the component sockets, which fall back to their
			// stored fields.
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		// Any component whose socket is inactive keeps its stored value, which starts at 0.
		// Example: only newW connected with 1 gives (0, 0, 0, 1).
		if(newXSocket.isItemActive)
		{
			local_newX = newXSocket.GetData<float>();
		}
		
		if(newYSocket.isItemActive)
		{
			local_newY = newYSocket.GetData<float>();
		}
		
		if(newZSocket.isItemActive)
		{
			local_newZ = newZSocket.GetData<float>();
		}
		
		if(newWSocket.isItemActive)
		{
			local_newW = newWSocket.GetData<float>();
		}
		
		
		//seperation
		
		_refTarget.Set(local_newX, local_newY, local_newZ, local_newW);
		
		// Set does not normalise. Inputs (1, 1, 0, 0) produce a quaternion of length √2.
		return base.Execute(addl); 
	}
	
	
	public override string GetTooltip()
	{
		return "Void Quaternion.Set(Float newX, Float newY, Float newZ, Float newW)\r\n" + 
		"\r\n" + 
		"Set x, y, z and w components of an existing Quaternion.\r\n" + 
		"\r\n" + 
		"newX\r\n" + 
		"newY\r\n" + 
		"newZ\r\n" + 
		"newW\r\n" + 
		"";
	}


}
}

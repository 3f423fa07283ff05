/*
 * Replaces a Quaternion taken from the node's main input with the rotation that turns
 * fromDirection onto toDirection, and sends it out of the result plug. Execute throws
 * GlyphInvalidDataException when the main socket is inactive. It then refreshes both direction
 * inputs from their sockets where they are active and calls SetFromToRotation on the field
 * _refTarget. Because Quaternion is a struct, the change applies only to this node's copy, which
 * ResultGetData returns.
 */
using System;
using UnityEngine;
using System.Linq;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Sets the incoming Quaternion to the rotation that turns fromDirection onto toDirection; the
    /// result plug hands it on.
    /// </summary>
    [GlyphSupportsPlug( typeof(Quaternion), typeof(Vector3), typeof(Vector3) )]
    [GlyphNode("Quaternion/SetFromToRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetFromToRotation (fromDirection, toDirection)")]
public class GlyphQuaternionSetFromToRotation : GlyphOp
{
	/// <summary>
	/// The incoming value must be present, but SetFromToRotation replaces all four of its
	/// components, so only the computed rotation reaches the result plug.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion")]
    public GlyphDataPlug result;
	public Vector3 local_fromDirection;
	[GlyphDataSocket(typeof(Vector3), true, "fromDirection", "local_fromDirection", false, true, false)]
    public GlyphDataSocket fromDirectionSocket;
	public Vector3 local_toDirection;
	[GlyphDataSocket(typeof(Vector3), true, "toDirection", "local_toDirection", false, true, false)]
    public GlyphDataSocket toDirectionSocket;
	
	
	/// <summary>
	/// The main socket check and fetch come first; both directions are read afterwards and then
	/// combined in a single call.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			// Stops the run before any direction field is touched if the main input is missing.
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		if(fromDirectionSocket.isItemActive)
		{
			local_fromDirection = fromDirectionSocket.GetData<Vector3>();
		}
		
		// Each inactive direction socket leaves its field at its previous value, which starts as
		// the zero vector. Example: from (1, 0, 0) to (0, 1, 0) gives 90° about Z.
		if(toDirectionSocket.isItemActive)
		{
			local_toDirection = toDirectionSocket.GetData<Vector3>();
		}
		
		
		//seperation
		
		_refTarget.SetFromToRotation(local_fromDirection, local_toDirection);
		
		// _refTarget already holds the new rotation here, so the result plug reports it from now
		// on.
		return base.Execute(addl); 
	}
	
	
	public override string GetTooltip()
	{
		return "Void Quaternion.SetFromToRotation(Vector3 fromDirection, Vector3 toDirection)\r\n" + 
		"\r\n" + 
		"Creates a rotation which rotates from fromDirection to toDirection.\r\n" + 
		"\r\n" + 
		"fromDirection\r\n" + 
		"toDirection\r\n" + 
		"";
	}


}
}

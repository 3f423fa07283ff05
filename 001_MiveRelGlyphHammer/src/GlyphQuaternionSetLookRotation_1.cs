/*
 * Replaces a Quaternion taken from the node's main input with a rotation that faces a view
 * direction, using a given up direction. Execute throws GlyphInvalidDataException when the main
 * socket is inactive. It then refreshes view and up from their sockets where they are active and
 * calls SetLookRotation on the field _refTarget. Only this node's struct copy changes, and
 * ResultGetData passes it to the result plug.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(Vector3), typeof(Vector3) )]
    [GlyphNode("Quaternion/SetLookRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetLookRotation (view, up)")]
public class GlyphQuaternionSetLookRotation_1 : GlyphOp
{
	/// <summary>
	/// SetLookRotation overwrites every component of this copy. It is what the result plug returns.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion")]
    public GlyphDataPlug result;
	public Vector3 local_view;
	[GlyphDataSocket(typeof(Vector3), true, "view", "local_view", false, true, false)]
    public GlyphDataSocket viewSocket;
	public Vector3 local_up;
	[GlyphDataSocket(typeof(Vector3), true, "up", "local_up", false, true, false)]
    public GlyphDataSocket upSocket;
	
	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			// The missing-input check runs before view or up is read, so a failed run leaves both
			// fields as they were.
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		if(viewSocket.isItemActive)
		{
			local_view = viewSocket.GetData<Vector3>();
		}
		
		// Up only steers the roll around view. Example: view (0, 0, 1) with up (0, 1, 0) gives
		// identity. An inactive socket keeps the earlier up, which starts as the zero vector.
		if(upSocket.isItemActive)
		{
			local_up = upSocket.GetData<Vector3>();
		}
		
		
		//seperation
		
		_refTarget.SetLookRotation(local_view, local_up);
		
		// _refTarget has been changed in place, so the result plug reflects this run.
		return base.Execute(addl); 
	}
	
	
	public override string GetTooltip()
	{
		return "Void Quaternion.SetLookRotation(Vector3 view, Vector3 up)\r\n" + 
		"\r\n" + 
		"Creates a rotation with the specified forward and upwards directions.\r\n" + 
		"\r\n" + 
		"viewThe direction to look in.\r\n" + 
		"upThe vector that defines in which direction up is.\r\n" + 
		"";
	}


}
}

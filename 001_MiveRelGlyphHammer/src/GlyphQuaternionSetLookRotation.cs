/*
 * Replaces a Quaternion taken from the node's main input with a rotation that faces a view
 * direction, using world up. Execute throws GlyphInvalidDataException when the main socket is
 * inactive. It then refreshes the view input from its socket if that socket is active and calls
 * SetLookRotation on the field _refTarget. The result plug returns that changed copy; the value
 * feeding the input is unchanged.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(Vector3) )]
    [GlyphNode("Quaternion/SetLookRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetLookRotation (view)")]
public class GlyphQuaternionSetLookRotation : GlyphOp
{
	/// <summary>
	/// This is a struct copy of the input. SetLookRotation overwrites all of its components.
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
	
	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			// The main input is required even though its old value is replaced, because the node
			// has nothing to modify without it.
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		// An inactive view socket keeps local_view from an earlier run. Its starting value is the
		// zero vector.
		if(viewSocket.isItemActive)
		{
			local_view = viewSocket.GetData<Vector3>();
		}
		
		
		//seperation
		
		_refTarget.SetLookRotation(local_view);
		
		// By this point _refTarget holds the look rotation that ResultGetData returns.
		return base.Execute(addl); 
	}
	
	
	public override string GetTooltip()
	{
		return "Void Quaternion.SetLookRotation(Vector3 view)\r\n" + 
		"\r\n" + 
		"Creates a rotation with the specified forward and upwards directions.\r\n" + 
		"\r\n" + 
		"viewThe direction to look in.\r\n" + 
		"upThe vector that defines in which direction up is.\r\n" + 
		"";
	}


}
}

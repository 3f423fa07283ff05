/*
 * Builds a rotation from one forward direction with Quaternion.LookRotation, which uses world up
 * as the up direction. Execute refreshes the forward input only when its socket is active,
 * computes the rotation into retValue and then returns base.Execute. ResultGetData hands that
 * stored value to the result plug.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Vector3) )]
    [GlyphSupportsSocket( typeof(Quaternion) )]
    [GlyphNode("Quaternion/LookRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LookRotation (forward)")]
public class GlyphQuaternionLookRotation_1 : GlyphOp
{
	public Vector3 local_forward;
	[GlyphDataSocket(typeof(Vector3), true, "forward", "local_forward", false, true, false)]
    public GlyphDataSocket forwardSocket;
	
	public Quaternion retValue;
	
	[GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion", false, false)]
	public GlyphDataPlug result;
	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		if(forwardSocket.isItemActive)
		{
			// With no active socket, local_forward keeps its earlier value. A C# Vector3 field
			// starts as the zero vector, which gives LookRotation no direction to face.
			local_forward = forwardSocket.GetData<Vector3>();
		}
		
		
		//seperation
		
		retValue = Quaternion.LookRotation(local_forward);
		
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Returns the rotation from the last Execute. Before any run it returns the default
	/// Quaternion.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "Quaternion Quaternion.LookRotation(Vector3 forward)\r\n" + 
		"\r\n" + 
		"Creates a rotation with the specified forward and upwards directions.\r\n" + 
		"\r\n" + 
		"forwardThe direction to look in.\r\n" + 
		"upwardsThe vector that defines in which direction up is.\r\n" + 
		"";
	}


}
}

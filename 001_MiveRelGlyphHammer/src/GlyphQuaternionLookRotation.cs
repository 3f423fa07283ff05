/*
 * Turns a forward direction and an up direction into a rotation with Quaternion.LookRotation and
 * exposes it on a single result plug. Execute refreshes each input from its socket only when that
 * socket is active; otherwise the matching public field keeps whatever value it last held. It then
 * stores the rotation in retValue before returning base.Execute. ResultGetData reads retValue, so
 * the plug reports the outcome of the most recent Execute.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Vector3), typeof(Vector3) )]
    [GlyphSupportsSocket( typeof(Quaternion) )]
    [GlyphNode("Quaternion/LookRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LookRotation (forward, upwards)")]
public class GlyphQuaternionLookRotation : GlyphOp
{
	public Vector3 local_forward;
	[GlyphDataSocket(typeof(Vector3), true, "forward", "local_forward", false, true, false)]
    public GlyphDataSocket forwardSocket;
	public Vector3 local_upwards;
	[GlyphDataSocket(typeof(Vector3), true, "upwards", "local_upwards", false, true, false)]
    public GlyphDataSocket upwardsSocket;
	
	public Quaternion retValue;
	
	[GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion", false, false)]
	public GlyphDataPlug result;
	
	/// <summary>
	/// Order matters: both inputs are read before LookRotation, so a newly connected value is used
	/// in the same run.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		if(forwardSocket.isItemActive)
		{
			local_forward = forwardSocket.GetData<Vector3>();
		}
		
		if(upwardsSocket.isItemActive)
		{
			local_upwards = upwardsSocket.GetData<Vector3>();
		}
		
		
		//seperation
		
		retValue = Quaternion.LookRotation(local_forward, local_upwards);
		
		// retValue is already assigned here, so any read of the result plug from now on gets the
		// new rotation.
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Boxes the stored Quaternion into an object for the plug. The plug attribute names this
	/// method, so renaming it breaks that link.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "Quaternion Quaternion.LookRotation(Vector3 forward, Vector3 upwards)\r\n" + 
		"\r\n" + 
		"Creates a rotation with the specified forward and upwards directions.\r\n" + 
		"\r\n" + 
		"forwardThe direction to look in.\r\n" + 
		"upwardsThe vector that defines in which direction up is.\r\n" + 
		"";
	}


}
}

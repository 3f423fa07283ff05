/*
 * Interpolates spherically between rotations a and b with Quaternion.Slerp, which limits t to the
 * range 0 to 1. Execute refreshes a, b and t from their sockets where each is active; an inactive
 * socket leaves the matching field at its previous value. The result is stored in retValue before
 * base.Execute is returned, and ResultGetData exposes it.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(Quaternion), typeof(float) )]
    [GlyphSupportsSocket( typeof(Quaternion) )]
    [GlyphNode("Quaternion/Slerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Slerp (a, b, t)")]
public class GlyphQuaternionSlerp : GlyphOp
{
	public Quaternion local_a;
	[GlyphDataSocket(typeof(Quaternion), true, "a", "local_a", false, true, false)]
    public GlyphDataSocket aSocket;
	public Quaternion local_b;
	[GlyphDataSocket(typeof(Quaternion), true, "b", "local_b", false, true, false)]
    public GlyphDataSocket bSocket;
	/// <summary>
	/// t is clamped by Slerp. Example: from identity to 90° about Y, t = 0.5 gives 45°, and t = 1.5
	/// gives the full 90°. An unset t stays 0, which yields a.
	/// </summary>
	public float local_t;
	[GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
    public GlyphDataSocket tSocket;
	
	public Quaternion retValue;
	
	[GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion", false, false)]
	public GlyphDataPlug result;
	
	/// <summary>
	/// All inputs are gathered before the single Slerp call, so one run never mixes old and new
	/// values of an active socket.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		if(aSocket.isItemActive)
		{
			local_a = aSocket.GetData<Quaternion>();
		}
		
		if(bSocket.isItemActive)
		{
			local_b = bSocket.GetData<Quaternion>();
		}
		
		if(tSocket.isItemActive)
		{
			local_t = tSocket.GetData<float>();
		}
		
		
		//seperation
		
		retValue = Quaternion.Slerp(local_a, local_b, local_t);
		
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Returns the interpolated rotation from the last Execute.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "Quaternion Quaternion.Slerp(Quaternion a, Quaternion b, Float t)\r\n" + 
		"\r\n" + 
		"Spherically interpolates between a and b by t. The parameter t is clamped to the range [0, 1].\r\n" + 
		"\r\n" + 
		"a\r\n" + 
		"b\r\n" + 
		"t\r\n" + 
		"";
	}


}
}

/*
 * Interpolates spherically between rotations a and b with Quaternion.SlerpUnclamped, which does
 * not limit t. Execute refreshes a, b and t from their sockets where each is active; an inactive
 * socket keeps the matching field from an earlier run. It stores the result in retValue before
 * returning base.Execute, and ResultGetData exposes it.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(Quaternion), typeof(float) )]
    [GlyphSupportsSocket( typeof(Quaternion) )]
    [GlyphNode("Quaternion/SlerpUnclamped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SlerpUnclamped (a, b, t)")]
public class GlyphQuaternionSlerpUnclamped : GlyphOp
{
	public Quaternion local_a;
	[GlyphDataSocket(typeof(Quaternion), true, "a", "local_a", false, true, false)]
    public GlyphDataSocket aSocket;
	public Quaternion local_b;
	[GlyphDataSocket(typeof(Quaternion), true, "b", "local_b", false, true, false)]
    public GlyphDataSocket bSocket;
	/// <summary>
	/// t is not clamped. Example: from identity to 90° about Y, t = 1.5 gives 135° and t = -0.5
	/// gives -45°. An unset t stays 0, which yields a.
	/// </summary>
	public float local_t;
	[GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
    public GlyphDataSocket tSocket;
	
	public Quaternion retValue;
	
	[GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion", false, false)]
	public GlyphDataPlug result;
	
	/// <summary>
	/// Inputs are gathered first, and then a single SlerpUnclamped call writes retValue.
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
		
		retValue = Quaternion.SlerpUnclamped(local_a, local_b, local_t);
		
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Returns the rotation from the last Execute, which may lie beyond either endpoint.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "Quaternion Quaternion.SlerpUnclamped(Quaternion a, Quaternion b, Float t)\r\n" + 
		"\r\n" + 
		"Spherically interpolates between a and b by t. The parameter t is not clamped.\r\n" + 
		"\r\n" + 
		"a\r\n" + 
		"b\r\n" + 
		"t\r\n" + 
		"";
	}


}
}

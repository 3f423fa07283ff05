/*
 * Moves one rotation towards another by at most a given number of degrees, using
 * Quaternion.RotateTowards. Execute refreshes from, to and maxDegreesDelta from their sockets when
 * each one is active; an inactive socket leaves the matching field at its previous value. It
 * stores the stepped rotation in retValue before returning base.Execute, and ResultGetData exposes
 * it. When run once per step, feeding each result back in as from, the rotation moves steadily
 * towards to.
 */
using UnityEngine;
using System.Linq;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(Quaternion), typeof(float) )]
    [GlyphSupportsSocket( typeof(Quaternion) )]
    [GlyphNode("Quaternion/RotateTowards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RotateTowards (from, to, maxDegreesDelta)")]
public class GlyphQuaternionRotateTowards : GlyphOp
{
	public Quaternion local_from;
	[GlyphDataSocket(typeof(Quaternion), true, "from", "local_from", false, true, false)]
    public GlyphDataSocket fromSocket;
	public Quaternion local_to;
	[GlyphDataSocket(typeof(Quaternion), true, "to", "local_to", false, true, false)]
    public GlyphDataSocket toSocket;
	/// <summary>
	/// Caps the angle of one step. Example: from identity to 90° about Y with 30 gives 30° about Y.
	/// With 120 the result is exactly to, because the step never overshoots.
	/// </summary>
	public float local_maxDegreesDelta;
	[GlyphDataSocket(typeof(float), true, "maxDegreesDelta", "local_maxDegreesDelta", false, true, false)]
    public GlyphDataSocket maxDegreesDeltaSocket;
	
	public Quaternion retValue;
	
	[GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion", false, false)]
	public GlyphDataPlug result;
	
	/// <summary>
	/// All three inputs are read before the call, so the step always uses the values from this run
	/// wherever their sockets are active.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		if(fromSocket.isItemActive)
		{
			local_from = fromSocket.GetData<Quaternion>();
		}
		
		if(toSocket.isItemActive)
		{
			local_to = toSocket.GetData<Quaternion>();
		}
		
		if(maxDegreesDeltaSocket.isItemActive)
		{
			local_maxDegreesDelta = maxDegreesDeltaSocket.GetData<float>();
		}
		
		
		//seperation
		
		retValue = Quaternion.RotateTowards(local_from, local_to, local_maxDegreesDelta);
		
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Returns the stepped rotation from the last Execute as a boxed object.
	/// </summary>
	public object ResultGetData()
	{
		return retValue;
	}
	
	
	public override string GetTooltip()
	{
		return "Quaternion Quaternion.RotateTowards(Quaternion from, Quaternion to, Float maxDegreesDelta)\r\n" + 
		"\r\n" + 
		"Rotates a rotation from towards to.\r\n" + 
		"\r\n" + 
		"from\r\n" + 
		"to\r\n" + 
		"maxDegreesDelta\r\n" + 
		"";
	}


}
}

/*
 * Reads the y component of a Quaternion from the node's main input, computing it only when the y
 * plug asks for it.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion) )]
    [GlyphSupportsSocket( typeof(float) )]
    [GlyphNode("Quaternion/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Y_Get")]
public class GlyphQuaternionY_Get : GlyphNoOp
{
	/// <summary>
	/// Refilled from the socket on every read of the plug.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(float), "y_GetData", true, "y", false, false)]
	public GlyphDataPlug yPlug;
	
	/// <summary>
	/// Throws GlyphInvalidDataException when the main socket is inactive. Otherwise it returns the
	/// current y, boxed as an object.
	/// </summary>
	public object y_GetData()
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		//seperation
		
		return _refTarget.y;
	}
	
	
	public override string GetTooltip()
	{
		return "y\r\n" + 
		"\r\n" + 
		"Y component of the Quaternion. Don't modify this directly unless you know quaternions inside out.\r\n" + 
		"\r\n" + 
		"";
	}


}
}

/*
 * Reads the w component of a Quaternion from the node's main input, computing it only when the w
 * plug asks for it.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion) )]
    [GlyphSupportsSocket( typeof(float) )]
    [GlyphNode("Quaternion/W", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="W_Get")]
public class GlyphQuaternionW_Get : GlyphNoOp
{
	/// <summary>
	/// Refilled from the socket on every read of the plug.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
	
	[GlyphDataPlug(typeof(float), "w_GetData", true, "w", false, false)]
	public GlyphDataPlug wPlug;
	
	/// <summary>
	/// Throws GlyphInvalidDataException when the main socket is inactive. Otherwise it returns the
	/// current w, boxed as an object.
	/// </summary>
	public object w_GetData()
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		//seperation
		
		return _refTarget.w;
	}
	
	
	public override string GetTooltip()
	{
		return "w\r\n" + 
		"\r\n" + 
		"W component of the Quaternion. Don't modify this directly unless you know quaternions inside out.\r\n" + 
		"\r\n" + 
		"";
	}


}
}

/*
 * Replaces the w component of a Quaternion from the node's main input and sends the changed copy
 * out of the result plug. Execute throws GlyphInvalidDataException when the main socket is
 * inactive. It then refreshes local_w from its socket if that socket is active and assigns it to
 * the field _refTarget; the value feeding the input stays unchanged.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(float) )]
    [GlyphNode("Quaternion/W", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="W_Set")]
public class GlyphQuaternionW : GlyphOp
{
	/// <summary>
	/// The node's own struct copy of the input. Only its w is overwritten.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion")]
    public GlyphDataPlug result;
	/// <summary>
	/// Keeps its earlier value when its socket is inactive, starting at 0. Example: identity with w
	/// = 0 gives (0, 0, 0, 0).
	/// </summary>
	public float local_w;
	[GlyphDataSocket(typeof(float), true, "w", "local_w", false, true, false)]
    public GlyphDataSocket wSocket;
	
	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		if(wSocket.isItemActive)
		{
			local_w = wSocket.GetData<float>();
		}
		
		
		//seperation
		
		_refTarget.w = local_w;
		
		// No renormalisation takes place, so the output is not a unit quaternion unless the four
		// components already form one.
		return base.Execute(addl); 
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

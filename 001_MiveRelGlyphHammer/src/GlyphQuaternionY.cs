/*
 * Replaces the y component of a Quaternion from the node's main input and sends the changed copy
 * out of the result plug. Execute throws GlyphInvalidDataException when the main socket is
 * inactive. It then refreshes local_y from its socket if that socket is active and assigns it to
 * the field _refTarget; the value feeding the input stays unchanged.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion), typeof(float) )]
    [GlyphNode("Quaternion/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Y_Set")]
public class GlyphQuaternionY : GlyphOp
{
	/// <summary>
	/// The node's own struct copy of the input. Only its y is overwritten.
	/// </summary>
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion")]
    public GlyphDataPlug result;
	/// <summary>
	/// Keeps its earlier value when its socket is inactive, starting at 0. Example: identity with y
	/// = 1 gives (0, 1, 0, 1).
	/// </summary>
	public float local_y;
	[GlyphDataSocket(typeof(float), true, "y", "local_y", false, true, false)]
    public GlyphDataSocket ySocket;
	
	
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		if(ySocket.isItemActive)
		{
			local_y = ySocket.GetData<float>();
		}
		
		
		//seperation
		
		_refTarget.y = local_y;
		
		// No renormalisation takes place. In the example above, the output has length √2.
		return base.Execute(addl); 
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

using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterControllerSlopeLimit
/// <summary>
/// Node that writes CharacterController.slopeLimit and then passes execution on. The attribute
/// lists the controller first and the float value second.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterController), typeof(float)})]

[GlyphNode("Physics/CharacterController/SlopeLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="SlopeLimit_Set")]

public class GlyphCharacterControllerSlopeLimit : GlyphOp
{

	// reference
	public UnityEngine.CharacterController _refTarget;

	//CharacterController
	[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public float local_slopeLimit; 
	//slopeLimit
	[GlyphDataSocket(typeof(float), true, "slopeLimit", "local_slopeLimit", false, true, false)]
	public GlyphDataSocket slopeLimitSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The target is fetched again on every run, so rewiring the socket takes effect on the
		// next execution.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterController>();
		// get value for local_slopeLimit if socket is active
		if (slopeLimitSocket.isItemActive) {local_slopeLimit = slopeLimitSocket.GetData<float>();}
		// If the value socket is inactive, the field keeps the value from the last run, or its
		// default, and that value is still written.
		_refTarget.slopeLimit = local_slopeLimit;
		// The property is assigned before base.Execute, so nodes that run next already see the new
		// slope limit.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// The tooltip text is shared with the editor display. The \r\n pairs separate the title
		// line from the description.
		return "slopeLimit\r\n\r\nThe character controllers slope limit in degrees.\r\n\r\n";
	}
}
#endregion

} // end namespace

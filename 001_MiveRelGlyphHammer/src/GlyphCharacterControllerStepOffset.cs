using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterControllerStepOffset
/// <summary>
/// Setter counterpart of StepOffset_Get. Both share the same node path and differ by
/// functionSignature.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterController), typeof(float)})]

[GlyphNode("Physics/CharacterController/StepOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="StepOffset_Set")]

public class GlyphCharacterControllerStepOffset : GlyphOp
{

	// reference
	public UnityEngine.CharacterController _refTarget;

	//CharacterController
	[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public float local_stepOffset; 
	//stepOffset
	[GlyphDataSocket(typeof(float), true, "stepOffset", "local_stepOffset", false, true, false)]
	public GlyphDataSocket stepOffsetSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The target is re-read on each execution instead of relying on a stale _refTarget.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterController>();
		// get value for local_stepOffset if socket is active
		if (stepOffsetSocket.isItemActive) {local_stepOffset = stepOffsetSocket.GetData<float>();}
		// With no active value socket, the last stored local_stepOffset, or 0 on first use, is
		// applied.
		_refTarget.stepOffset = local_stepOffset;
		// Assignment happens before handing control to the following execution plugs.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Keep this in step with the getter's tooltip, since they describe the same property.
		return "stepOffset\r\n\r\nThe character controllers step offset in meters.\r\n\r\n";
	}
}
#endregion

} // end namespace

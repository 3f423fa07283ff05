using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointLowTwistLimit
/// <summary>
/// Setter for lowTwistLimit using a full SoftJointLimit value.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/LowTwistLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="LowTwistLimit_Set")]

public class GlyphCharacterJointLowTwistLimit : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public SoftJointLimit local_lowTwistLimit; 
	//lowTwistLimit
	[GlyphDataSocket(typeof(SoftJointLimit), true, "lowTwistLimit", null, false, true, false)]
	public GlyphDataSocket lowTwistLimitSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The target is refreshed on every run.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_lowTwistLimit if socket is active
		if (lowTwistLimitSocket.isItemActive) {local_lowTwistLimit = lowTwistLimitSocket.GetData<SoftJointLimit>();}
		// The full struct is written. If the value socket is inactive, the previously held or
		// default limit is applied.
		_refTarget.lowTwistLimit = local_lowTwistLimit;
		// Following nodes see the updated limit.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Kept equal to the getter's text.
		return "lowTwistLimit\r\n\r\nThe lower limit around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointHighTwistLimit
/// <summary>
/// Setter taking the joint and a whole SoftJointLimit value.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/HighTwistLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="HighTwistLimit_Set")]

public class GlyphCharacterJointHighTwistLimit : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public SoftJointLimit local_highTwistLimit; 
	//highTwistLimit
	[GlyphDataSocket(typeof(SoftJointLimit), true, "highTwistLimit", null, false, true, false)]
	public GlyphDataSocket highTwistLimitSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The joint is re-fetched per execution.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_highTwistLimit if socket is active
		if (highTwistLimitSocket.isItemActive) {local_highTwistLimit = highTwistLimitSocket.GetData<SoftJointLimit>();}
		// The whole struct is assigned because the property returns a copy, so editing fields in
		// place would not stick. With no active input, the stored or default struct is written.
		_refTarget.highTwistLimit = local_highTwistLimit;
		// Execution continues only after the limit has been applied.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Same text as the getter.
		return "highTwistLimit\r\n\r\nThe upper limit around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

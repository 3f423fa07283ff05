/*
 * Provides a CharacterJoint's highTwistLimit as a SoftJointLimit output, under the same menu path
 * as the HighTwistLimit setter node. A read succeeds only with an active joint socket. The getter
 * then pulls the joint and returns the limit as it currently stands.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointHighTwistLimit_Get
/// <summary>
/// Only the joint is listed as a plug type, with SoftJointLimit in the socket list, whereas the
/// setter lists both as plug types.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/HighTwistLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="HighTwistLimit_Get")]

public class GlyphCharacterJointHighTwistLimit_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//highTwistLimit
	[GlyphDataPlug(typeof(SoftJointLimit), "highTwistLimit_GetData", true, "highTwistLimit", false, false)]
	public GlyphDataPlug highTwistLimitPlug;
	public object highTwistLimit_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// SoftJointLimit is a struct, so the caller receives a boxed copy, and editing it does not
		// change the joint.
		return _refTarget.highTwistLimit;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "highTwistLimit\r\n\r\nThe upper limit around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

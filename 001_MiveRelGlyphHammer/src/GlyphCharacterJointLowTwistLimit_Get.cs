/*
 * Offers a CharacterJoint's lowTwistLimit as a SoftJointLimit output, read fresh from the joint
 * each time the plug's getter is called. The getter first demands an active joint socket and
 * throws GlyphInvalidDataException otherwise. No Execute override exists, so this node only
 * supplies data.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointLowTwistLimit_Get
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/LowTwistLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="LowTwistLimit_Get")]

public class GlyphCharacterJointLowTwistLimit_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//lowTwistLimit
	[GlyphDataPlug(typeof(SoftJointLimit), "lowTwistLimit_GetData", true, "lowTwistLimit", false, false)]
	public GlyphDataPlug lowTwistLimitPlug;
	// Runs the socket check before fetching, so an unconnected joint input fails with the
	// socket-specific exception.
	public object lowTwistLimit_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		return _refTarget.lowTwistLimit;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Same tooltip text the LowTwistLimit setter node returns.
		return "lowTwistLimit\r\n\r\nThe lower limit around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

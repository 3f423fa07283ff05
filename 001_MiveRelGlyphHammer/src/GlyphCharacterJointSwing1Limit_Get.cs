/*
 * Provides a CharacterJoint's swing1Limit as a SoftJointLimit output, the reading counterpart of
 * the Swing1Limit setter node. Each call to the plug's getter checks the joint socket, throws
 * GlyphInvalidDataException if inactive, then fetches the joint and returns the limit.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointSwing1Limit_Get
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/Swing1Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="Swing1Limit_Get")]

public class GlyphCharacterJointSwing1Limit_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//swing1Limit
	[GlyphDataPlug(typeof(SoftJointLimit), "swing1Limit_GetData", true, "swing1Limit", false, false)]
	public GlyphDataPlug swing1LimitPlug;
	// Unlike the setter, there is no local_ field, because only the joint input is read here.
	public object swing1Limit_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// The struct is boxed, so the caller gets a copy detached from the joint.
		return _refTarget.swing1Limit;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "swing1Limit\r\n\r\nThe angular limit of rotation (in degrees) around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

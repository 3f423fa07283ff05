/*
 * Presents a CharacterJoint's swing2Limit as a SoftJointLimit output in the node graph. The getter
 * named in the plug attribute requires an active joint socket. It pulls the joint into _refTarget
 * and returns the limit as currently set.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointSwing2Limit_Get
/// <summary>
/// The joint is the only plug type and SoftJointLimit the only socket type; the Swing2Limit setter
/// lists both as plug types.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/Swing2Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="Swing2Limit_Get")]

public class GlyphCharacterJointSwing2Limit_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//swing2Limit
	[GlyphDataPlug(typeof(SoftJointLimit), "swing2Limit_GetData", true, "swing2Limit", false, false)]
	public GlyphDataPlug swing2LimitPlug;
	public object swing2Limit_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// Boxed copy of the struct; edits to it leave the joint unchanged.
		return _refTarget.swing2Limit;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "swing2Limit\r\n\r\nThe angular limit of rotation (in degrees) around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

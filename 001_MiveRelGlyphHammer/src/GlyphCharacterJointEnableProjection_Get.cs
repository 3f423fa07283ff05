/*
 * Reads whether projection is enabled on a CharacterJoint and provides it as a bool output, the
 * read-side partner of the EnableProjection setter node. When the joint socket is inactive, the
 * getter throws GlyphInvalidDataException carrying that socket. Otherwise it fetches the joint and
 * returns its flag.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointEnableProjection_Get
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(bool)})]

[GlyphNode("Physics/CharacterJoint/EnableProjection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="EnableProjection_Get")]

public class GlyphCharacterJointEnableProjection_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//enableProjection
	[GlyphDataPlug(typeof(bool), "enableProjection_GetData", true, "enableProjection", false, false)]
	public GlyphDataPlug enableProjectionPlug;
	public object enableProjection_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The fetched joint is stored in _refTarget, replacing whatever an earlier read left
		// there.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// The bool comes back boxed as object.
		return _refTarget.enableProjection;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "enableProjection\r\n\r\nBrings violated constraints back into alignment even when the solver fails.\r\n\r\n";
	}
}
#endregion

} // end namespace

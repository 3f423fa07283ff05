/*
 * Reads a CharacterJoint's swingAxis and offers it as a Vector3 output. When the plug's getter
 * runs, it throws GlyphInvalidDataException for an inactive joint socket. Otherwise it takes the
 * joint from the socket and returns its axis.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointSwingAxis_Get
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(Vector3)})]

[GlyphNode("Physics/CharacterJoint/SwingAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="SwingAxis_Get")]

public class GlyphCharacterJointSwingAxis_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//swingAxis
	[GlyphDataPlug(typeof(Vector3), "swingAxis_GetData", true, "swingAxis", false, false)]
	public GlyphDataPlug swingAxisPlug;
	// Re-reads the joint on every call, so the result tracks later changes made by the SwingAxis
	// setter node.
	public object swingAxis_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// Vector3 is a struct, so this returns a boxed copy.
		return _refTarget.swingAxis;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "swingAxis\r\n\r\nThe secondary axis around which the joint can rotate.\r\n\r\n";
	}
}
#endregion

} // end namespace

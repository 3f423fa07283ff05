/*
 * Reads a CharacterJoint's projectionAngle and presents it as a float output. Reading happens
 * through the getter named in the plug attribute, which rejects an inactive joint socket with
 * GlyphInvalidDataException. It then fetches the joint into _refTarget and returns the angle.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointProjectionAngle_Get
/// <summary>
/// Shares the ProjectionAngle menu path with the setter node; functionSignature ProjectionAngle_Get
/// separates them.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(float)})]

[GlyphNode("Physics/CharacterJoint/ProjectionAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="ProjectionAngle_Get")]

public class GlyphCharacterJointProjectionAngle_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//projectionAngle
	[GlyphDataPlug(typeof(float), "projectionAngle_GetData", true, "projectionAngle", false, false)]
	public GlyphDataPlug projectionAnglePlug;
	// Nothing is cached; each call re-reads the socket and the joint.
	public object projectionAngle_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		return _refTarget.projectionAngle;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "projectionAngle\r\n\r\nSet the angular tolerance threshold (in degrees) for projection.\r\n\r\n";
	}
}
#endregion

} // end namespace

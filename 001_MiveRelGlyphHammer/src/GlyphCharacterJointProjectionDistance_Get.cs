/*
 * Supplies a CharacterJoint's projectionDistance as a float output in the node graph. The plug's
 * getter requires an active joint socket and throws GlyphInvalidDataException carrying that socket
 * if not. It then takes the joint from the socket and returns the stored distance.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointProjectionDistance_Get
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint)})]
[GlyphSupportsSocket(new Type[] {typeof(float)})]

[GlyphNode("Physics/CharacterJoint/ProjectionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="ProjectionDistance_Get")]

public class GlyphCharacterJointProjectionDistance_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//projectionDistance
	[GlyphDataPlug(typeof(float), "projectionDistance_GetData", true, "projectionDistance", false, false)]
	public GlyphDataPlug projectionDistancePlug;
	// Bound to the plug by the string projectionDistance_GetData in the attribute above, so the
	// names must stay matched.
	public object projectionDistance_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// The returned float is boxed into object.
		return _refTarget.projectionDistance;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "projectionDistance\r\n\r\nSet the linear tolerance threshold for projection.\r\n\r\n";
	}
}
#endregion

} // end namespace

using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointProjectionAngle
/// <summary>
/// Setter for projectionAngle taking a float.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(float)})]

[GlyphNode("Physics/CharacterJoint/ProjectionAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="ProjectionAngle_Set")]

public class GlyphCharacterJointProjectionAngle : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public float local_projectionAngle; 
	//projectionAngle
	[GlyphDataSocket(typeof(float), true, "projectionAngle", "local_projectionAngle", false, true, false)]
	public GlyphDataSocket projectionAngleSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// Re-reads the joint each execution so rewiring applies immediately.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_projectionAngle if socket is active
		if (projectionAngleSocket.isItemActive) {local_projectionAngle = projectionAngleSocket.GetData<float>();}
		// An inactive value socket reapplies the previous local_projectionAngle, which is 0 before
		// any input.
		_refTarget.projectionAngle = local_projectionAngle;
		// The angle is set before control moves to the next nodes.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Matches the getter tooltip.
		return "projectionAngle\r\n\r\nSet the angular tolerance threshold (in degrees) for projection.\r\n\r\n";
	}
}
#endregion

} // end namespace

using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointProjectionDistance
/// <summary>
/// Setter for projectionDistance taking a float.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(float)})]

[GlyphNode("Physics/CharacterJoint/ProjectionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="ProjectionDistance_Set")]

public class GlyphCharacterJointProjectionDistance : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public float local_projectionDistance; 
	//projectionDistance
	[GlyphDataSocket(typeof(float), true, "projectionDistance", "local_projectionDistance", false, true, false)]
	public GlyphDataSocket projectionDistanceSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The joint is resolved anew on every execution.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_projectionDistance if socket is active
		if (projectionDistanceSocket.isItemActive) {local_projectionDistance = projectionDistanceSocket.GetData<float>();}
		// When the value socket is inactive, the last stored distance, or 0 at first, is written
		// anyway.
		_refTarget.projectionDistance = local_projectionDistance;
		// Downstream execution starts only after the distance is applied.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Same description as the getter.
		return "projectionDistance\r\n\r\nSet the linear tolerance threshold for projection.\r\n\r\n";
	}
}
#endregion

} // end namespace

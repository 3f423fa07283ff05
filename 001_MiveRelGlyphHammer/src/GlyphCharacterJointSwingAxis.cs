using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointSwingAxis
/// <summary>
/// Setter taking a joint and a Vector3 axis.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(Vector3)})]

[GlyphNode("Physics/CharacterJoint/SwingAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="SwingAxis_Set")]

public class GlyphCharacterJointSwingAxis : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public Vector3 local_swingAxis; 
	//swingAxis
	[GlyphDataSocket(typeof(Vector3), true, "swingAxis", "local_swingAxis", false, true, false)]
	public GlyphDataSocket swingAxisSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The joint is refreshed on every run.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_swingAxis if socket is active
		if (swingAxisSocket.isItemActive) {local_swingAxis = swingAxisSocket.GetData<Vector3>();}
		// With no active axis input, the stored vector, which is zero before any value arrives, is
		// written.
		_refTarget.swingAxis = local_swingAxis;
		// Nodes after this one see the new axis.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Same as the getter's tooltip.
		return "swingAxis\r\n\r\nThe secondary axis around which the joint can rotate.\r\n\r\n";
	}
}
#endregion

} // end namespace

/*
 * Reads a CharacterController's velocity and offers it as a Vector3 output in the node graph.
 * There is no Execute override, so the value is produced only when the plug's getter runs. That
 * getter checks the controller socket, fetches the controller and returns its velocity.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterControllerVelocity_Get
[GlyphSupportsPlug(new Type[] {typeof(CharacterController)})]
[GlyphSupportsSocket(new Type[] {typeof(Vector3)})]

[GlyphNode("Physics/CharacterController/Velocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="Velocity_Get")]

public class GlyphCharacterControllerVelocity_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterController _refTarget;

	//CharacterController
	[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//velocity
	[GlyphDataPlug(typeof(Vector3), "velocity_GetData", true, "velocity", false, false)]
	public GlyphDataPlug velocityPlug;
	// The plug attribute above names this method by string, so renaming the method means changing
	// that string too.
	public object velocity_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterController>();
		return _refTarget.velocity;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "velocity\r\n\r\nThe current relative velocity of the Character (see notes).\r\n\r\n";
	}
}
#endregion

} // end namespace

/*
 * Exposes a CharacterController's stepOffset as a float output in the node graph. The getter named
 * by the plug attribute needs an active CharacterController socket. It pulls the controller from
 * that socket and returns the current value, with nothing cached between reads.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterControllerStepOffset_Get
/// <summary>
/// Same menu path as the StepOffset setter node; only the functionSignature StepOffset_Get tells
/// the two apart.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterController)})]
[GlyphSupportsSocket(new Type[] {typeof(float)})]

[GlyphNode("Physics/CharacterController/StepOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="StepOffset_Get")]

public class GlyphCharacterControllerStepOffset_Get : GlyphNoOp
{

	// reference
	public UnityEngine.CharacterController _refTarget;

	//CharacterController
	[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	//stepOffset
	[GlyphDataPlug(typeof(float), "stepOffset_GetData", true, "stepOffset", false, false)]
	public GlyphDataPlug stepOffsetPlug;
	public object stepOffset_GetData()
	{
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterController>();
		// The float is boxed into the object return type.
		return _refTarget.stepOffset;
	}

	// Tool Tip
	public override string GetTooltip()
	{
		return "stepOffset\r\n\r\nThe character controllers step offset in meters.\r\n\r\n";
	}
}
#endregion

} // end namespace

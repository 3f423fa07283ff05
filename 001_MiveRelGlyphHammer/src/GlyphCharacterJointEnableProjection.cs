using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointEnableProjection
/// <summary>
/// Setter node taking a CharacterJoint and a bool.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(bool)})]

[GlyphNode("Physics/CharacterJoint/EnableProjection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="EnableProjection_Set")]

public class GlyphCharacterJointEnableProjection : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public bool local_enableProjection; 
	//enableProjection
	[GlyphDataSocket(typeof(bool), true, "enableProjection", "local_enableProjection", false, true, false)]
	public GlyphDataSocket enableProjectionSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The joint is resolved fresh on each run so a rewired input is honoured.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_enableProjection if socket is active
		if (enableProjectionSocket.isItemActive) {local_enableProjection = enableProjectionSocket.GetData<bool>();}
		// An inactive value socket leaves local_enableProjection unchanged, so the previous value,
		// or false initially, is written again.
		_refTarget.enableProjection = local_enableProjection;
		// Downstream nodes only run after the flag is set.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Matches the getter tooltip text exactly.
		return "enableProjection\r\n\r\nBrings violated constraints back into alignment even when the solver fails.\r\n\r\n";
	}
}
#endregion

} // end namespace

using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointSwing2Limit
/// <summary>
/// Setter for swing2Limit taking a full SoftJointLimit.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/Swing2Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="Swing2Limit_Set")]

public class GlyphCharacterJointSwing2Limit : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public SoftJointLimit local_swing2Limit; 
	//swing2Limit
	[GlyphDataSocket(typeof(SoftJointLimit), true, "swing2Limit", null, false, true, false)]
	public GlyphDataSocket swing2LimitSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The joint is re-resolved every execution.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_swing2Limit if socket is active
		if (swing2LimitSocket.isItemActive) {local_swing2Limit = swing2LimitSocket.GetData<SoftJointLimit>();}
		// Whole-struct assignment. If the value socket is inactive, the retained or default limit
		// is written.
		_refTarget.swing2Limit = local_swing2Limit;
		// Control passes on only after the assignment.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Matches the getter tooltip.
		return "swing2Limit\r\n\r\nThe angular limit of rotation (in degrees) around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

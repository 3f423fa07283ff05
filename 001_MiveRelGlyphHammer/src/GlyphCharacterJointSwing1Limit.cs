using System;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace MiveRel.GlyphHammer
{
#region GlyphCharacterJointSwing1Limit
/// <summary>
/// Setter that replaces swing1Limit with a whole SoftJointLimit.
/// </summary>
[GlyphSupportsPlug(new Type[] {typeof(CharacterJoint), typeof(SoftJointLimit)})]

[GlyphNode("Physics/CharacterJoint/Swing1Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
functionSignature="Swing1Limit_Set")]

public class GlyphCharacterJointSwing1Limit : GlyphOp
{

	// reference
	public UnityEngine.CharacterJoint _refTarget;

	//CharacterJoint
	[GlyphDataSocket(typeof(CharacterJoint), true, "CharacterJoint", null, false, true, false, hasPriority = true)]
	public GlyphDataSocket _refTargetSocket;
	
	// local socket variable accessibility
	public SoftJointLimit local_swing1Limit; 
	//swing1Limit
	[GlyphDataSocket(typeof(SoftJointLimit), true, "swing1Limit", null, false, true, false)]
	public GlyphDataSocket swing1LimitSocket;
	
	// when to override executable
	public override GlyphExecutionPlug[] Execute(object addl = null)
	{	
		// throw error if required socket that doesn't get evaluated
		if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
		// The target is fetched fresh per run.
		_refTarget = _refTargetSocket.GetData<UnityEngine.CharacterJoint>();
		// get value for local_swing1Limit if socket is active
		if (swing1LimitSocket.isItemActive) {local_swing1Limit = swing1LimitSocket.GetData<SoftJointLimit>();}
		// The whole struct is assigned, since the property yields copies. An inactive input
		// reapplies the stored or default value.
		_refTarget.swing1Limit = local_swing1Limit;
		// Next nodes run after the limit is set.
		return base.Execute(addl);
	}

	// Tool Tip
	public override string GetTooltip()
	{
		// Kept identical to the getter's tooltip.
		return "swing1Limit\r\n\r\nThe angular limit of rotation (in degrees) around the primary axis of the character joint.\r\n\r\n";
	}
}
#endregion

} // end namespace

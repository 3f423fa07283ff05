/*
 * Writes a SoftJointLimit to a ConfigurableJoint's angularZLimit. Execute checks that the joint
 * socket is active and reads the joint. It refreshes local_angularZLimit only if its socket is
 * active, assigns the whole struct to the joint and returns base.Execute(addl).
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/AngularZLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularZLimit_Set")]
	
	public class GlyphConfigurableJointAngularZLimit : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Holds the value across calls, so with the value socket inactive Execute writes this older
    // value, or the default SoftJointLimit, back to the joint.
    [NonSerialized]
    public SoftJointLimit local_angularZLimit;
    [GlyphDataSocket(typeof(SoftJointLimit), true, "angularZLimit", null, false, true, false)]
    public GlyphDataSocket angularZLimitSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (angularZLimitSocket.isItemActive)
        {
            local_angularZLimit = angularZLimitSocket.GetData<SoftJointLimit>();
        }
				// Assigned as one struct, because the joint property hands back a copy rather than
				// a reference.
				_refTarget.angularZLimit=local_angularZLimit;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "angularZLimit\r\n\r\nBoundary defining rotation restriction, based on delta from original rotation.\r\n\r\n";
    }
}
}

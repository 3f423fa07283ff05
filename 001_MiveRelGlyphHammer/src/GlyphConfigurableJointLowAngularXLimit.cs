/*
 * Sets the lowAngularXLimit of a ConfigurableJoint, the counterpart of the high X limit node.
 * Execute validates and reads the joint, and refreshes local_lowAngularXLimit only when its socket
 * is active. It writes the limit to the joint and returns base.Execute(addl).
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/LowAngularXLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowAngularXLimit_Set")]
	
	public class GlyphConfigurableJointLowAngularXLimit : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Carries its value across runs, so an inactive input reapplies the old limit.
    [NonSerialized]
    public SoftJointLimit local_lowAngularXLimit;
    [GlyphDataSocket(typeof(SoftJointLimit), true, "lowAngularXLimit", null, false, true, false)]
    public GlyphDataSocket lowAngularXLimitSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Must pass before anything is read or written, and failure throws
				// GlyphInvalidDataException.
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (lowAngularXLimitSocket.isItemActive)
        {
            local_lowAngularXLimit = lowAngularXLimitSocket.GetData<SoftJointLimit>();
        }
				// The property is assigned as a whole struct.
				_refTarget.lowAngularXLimit=local_lowAngularXLimit;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "lowAngularXLimit\r\n\r\nBoundary defining lower rotation restriction, based on delta from original rotation.\r\n\r\n";
    }
}
}

/*
 * Applies a SoftJointLimit to the highAngularXLimit of a ConfigurableJoint. Execute validates the
 * joint socket and pulls the limit only when highAngularXLimitSocket is active. It then assigns
 * the limit as a whole struct and hands off to base.Execute(addl).
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/HighAngularXLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HighAngularXLimit_Set")]
	
	public class GlyphConfigurableJointHighAngularXLimit : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Persists across runs, so leaving the limit input inactive reapplies whatever was last read.
    [NonSerialized]
    public SoftJointLimit local_highAngularXLimit;
    [GlyphDataSocket(typeof(SoftJointLimit), true, "highAngularXLimit", null, false, true, false)]
    public GlyphDataSocket highAngularXLimitSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Checked first, so an inactive joint socket throws GlyphInvalidDataException and
				// leaves the joint untouched.
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (highAngularXLimitSocket.isItemActive)
        {
            local_highAngularXLimit = highAngularXLimitSocket.GetData<SoftJointLimit>();
        }
				// An exception from either GetData call stops the method before this write.
				_refTarget.highAngularXLimit=local_highAngularXLimit;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "highAngularXLimit\r\n\r\nBoundary defining upper rotation restriction, based on delta from original rotation.\r\n\r\n";
    }
}
}

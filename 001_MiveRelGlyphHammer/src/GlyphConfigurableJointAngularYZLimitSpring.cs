/*
 * Sets the angularYZLimitSpring of a ConfigurableJoint as a graph node. Execute reads the joint
 * from _refTargetSocket. It takes a new SoftJointLimitSpring from angularYZLimitSpringSocket only
 * when that socket is active. It then writes the value to the joint and hands control to the base
 * GlyphOp.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(SoftJointLimitSpring) })]
    [GlyphNode("Physics/ConfigurableJoint/AngularYZLimitSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularYZLimitSpring_Set")]
	
	public class GlyphConfigurableJointAngularYZLimitSpring : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Kept between runs, so an inactive value socket reapplies the last spring read, or the
    // default struct before any read.
    [NonSerialized]
    public SoftJointLimitSpring local_angularYZLimitSpring;
    [GlyphDataSocket(typeof(SoftJointLimitSpring), true, "angularYZLimitSpring", null, false, true, false)]
    public GlyphDataSocket angularYZLimitSpringSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// The joint is required: without it the node throws before it reads the value or
				// touches any joint.
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (angularYZLimitSpringSocket.isItemActive)
        {
            local_angularYZLimitSpring = angularYZLimitSpringSocket.GetData<SoftJointLimitSpring>();
        }
				_refTarget.angularYZLimitSpring=local_angularYZLimitSpring;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "angularYZLimitSpring\r\n\r\nThe configuration of the spring attached to the angular Y and angular Z limits of the joint.\r\n\r\n";
    }
}
}

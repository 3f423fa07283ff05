/*
 * Configures the spring on a ConfigurableJoint's linear limit. Execute reads the joint from the
 * socket marked hasPriority and replaces local_linearLimitSpring only when its own socket is
 * active. It then assigns the spring to linearLimitSpring and calls base.Execute.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(SoftJointLimitSpring) })]
    [GlyphNode("Physics/ConfigurableJoint/LinearLimitSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LinearLimitSpring_Set")]
	
	public class GlyphConfigurableJointLinearLimitSpring : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Survives between runs, so an inactive spring input reapplies the previous spring, or the
    // default struct before any read.
    [NonSerialized]
    public SoftJointLimitSpring local_linearLimitSpring;
    [GlyphDataSocket(typeof(SoftJointLimitSpring), true, "linearLimitSpring", null, false, true, false)]
    public GlyphDataSocket linearLimitSpringSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				// Without the joint, the node fails with GlyphInvalidDataException before any
				// write.
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (linearLimitSpringSocket.isItemActive)
        {
            local_linearLimitSpring = linearLimitSpringSocket.GetData<SoftJointLimitSpring>();
        }
				_refTarget.linearLimitSpring=local_linearLimitSpring;
       return base.Execute(addl);
		}
  // The tooltip is the property name plus its description, separated and followed by blank lines.
  public override string GetTooltip()
    {
        return "linearLimitSpring\r\n\r\nThe configuration of the spring attached to the linear limit of the joint.\r\n\r\n";
    }
}
}

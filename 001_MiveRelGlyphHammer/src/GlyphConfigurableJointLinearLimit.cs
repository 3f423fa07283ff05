/*
 * Sets the linearLimit of a ConfigurableJoint from a SoftJointLimit input. Execute needs an active
 * joint socket and takes the limit from linearLimitSocket only when that socket is active. It
 * assigns the limit to the joint and returns base.Execute(addl).
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/LinearLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LinearLimit_Set")]
	
	public class GlyphConfigurableJointLinearLimit : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Holds the last limit read. The socket attribute below passes null where the motion and bool
    // nodes pass their field's name.
    [NonSerialized]
    public SoftJointLimit local_linearLimit;
    [GlyphDataSocket(typeof(SoftJointLimit), true, "linearLimit", null, false, true, false)]
    public GlyphDataSocket linearLimitSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (linearLimitSocket.isItemActive)
        {
            local_linearLimit = linearLimitSocket.GetData<SoftJointLimit>();
        }
				// Runs whether or not a new limit was read.
				_refTarget.linearLimit=local_linearLimit;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "linearLimit\r\n\r\nBoundary defining movement restriction, based on distance from the joint's origin.\r\n\r\n";
    }
}
}

/*
 * Sets how a ConfigurableJoint may rotate about Z, using a ConfigurableJointMotion value. Execute
 * requires an active joint socket and updates local_angularZMotion from its socket only when that
 * socket is active. It then writes the value to the joint's angularZMotion and continues through
 * base.Execute.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(ConfigurableJointMotion) })]
    [GlyphNode("Physics/ConfigurableJoint/AngularZMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularZMotion_Set")]
	
	public class GlyphConfigurableJointAngularZMotion : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Unlike the limit nodes, this field is named in the socket attribute below. It keeps its
    // value between runs and starts at the enum's default.
    [NonSerialized]
    public ConfigurableJointMotion local_angularZMotion;
    [GlyphDataSocket(typeof(ConfigurableJointMotion), true, "angularZMotion", nameof(local_angularZMotion), false, true, false)]
    public GlyphDataSocket angularZMotionSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (angularZMotionSocket.isItemActive)
        {
            local_angularZMotion = angularZMotionSocket.GetData<ConfigurableJointMotion>();
        }
				// Reached even when the value socket is inactive, so the stored motion is written
				// regardless.
				_refTarget.angularZMotion=local_angularZMotion;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "angularZMotion\r\n\r\nAllow rotation around the Z axis to be Free, completely Locked, or Limited according to Angular ZLimit.\r\n\r\n";
    }
}
}

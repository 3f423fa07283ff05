/*
 * Sets ConfigurableJoint.configuredInWorldSpace from a bool input. Execute first insists on an
 * active joint socket, then reads the bool only if its socket is active. It assigns
 * local_configuredInWorldSpace to the joint and returns the base GlyphOp result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(bool) })]
    [GlyphNode("Physics/ConfigurableJoint/ConfiguredInWorldSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ConfiguredInWorldSpace_Set")]
	
	public class GlyphConfigurableJointConfiguredInWorldSpace : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Starts false and keeps the last bool read. With the value socket inactive, the node writes
    // false on a first run, or repeats the previous value later.
    [NonSerialized]
    public bool local_configuredInWorldSpace;
    [GlyphDataSocket(typeof(bool), true, "configuredInWorldSpace", nameof(local_configuredInWorldSpace), false, true, false)]
    public GlyphDataSocket configuredInWorldSpaceSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (configuredInWorldSpaceSocket.isItemActive)
        {
            local_configuredInWorldSpace = configuredInWorldSpaceSocket.GetData<bool>();
        }
				// Written even when nothing new was read this run.
				_refTarget.configuredInWorldSpace=local_configuredInWorldSpace;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        return "configuredInWorldSpace\r\n\r\nIf enabled, all Target values will be calculated in world space instead of the object's local space.\r\n\r\n";
    }
}
}

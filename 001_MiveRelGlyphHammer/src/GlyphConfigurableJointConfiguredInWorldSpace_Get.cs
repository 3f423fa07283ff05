/*
 * Reports whether a ConfigurableJoint is configured in world space. The data plug calls
 * configuredInWorldSpace_GetData by name to fetch the value.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(bool) })]
    [GlyphNode("Physics/ConfigurableJoint/ConfiguredInWorldSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ConfiguredInWorldSpace_Get")]
	
	public class GlyphConfigurableJointConfiguredInWorldSpace_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(bool), nameof(configuredInWorldSpace_GetData), true, "configuredInWorldSpace", false, false)]
    public GlyphDataPlug configuredInWorldSpacePlug;
    
    // Requires the joint socket to be active, or else throws GlyphInvalidDataException. It
    // re-reads the joint into _refTarget and returns the bool boxed as object, so callers must
    // unbox it.
    public object configuredInWorldSpace_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.configuredInWorldSpace;
    }
    // Same tooltip text as the setter node.
    public override string GetTooltip()
    {
        return "configuredInWorldSpace\r\n\r\nIf enabled, all Target values will be calculated in world space instead of the object's local space.\r\n\r\n";
    }
}
}

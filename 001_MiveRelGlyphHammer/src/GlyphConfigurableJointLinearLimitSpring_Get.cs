/*
 * Exposes a ConfigurableJoint's linearLimitSpring as a SoftJointLimitSpring plug. The value is
 * read through linearLimitSpring_GetData, which the plug attribute names.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(SoftJointLimitSpring) })]
    [GlyphNode("Physics/ConfigurableJoint/LinearLimitSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LinearLimitSpring_Get")]
	
	public class GlyphConfigurableJointLinearLimitSpring_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(SoftJointLimitSpring), nameof(linearLimitSpring_GetData), true, "linearLimitSpring", false, false)]
    public GlyphDataPlug linearLimitSpringPlug;
    
    // Checks the joint socket on every call and throws GlyphInvalidDataException if it is
    // inactive. It refreshes _refTarget and returns a boxed copy of the spring, so the field
    // tracks only the most recent read.
    public object linearLimitSpring_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.linearLimitSpring;
    }
    // Same text as the setter's tooltip.
    public override string GetTooltip()
    {
        return "linearLimitSpring\r\n\r\nThe configuration of the spring attached to the linear limit of the joint.\r\n\r\n";
    }
}
}

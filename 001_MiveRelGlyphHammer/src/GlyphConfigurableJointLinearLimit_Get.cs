/*
 * Reads the linearLimit of a ConfigurableJoint and publishes it on linearLimitPlug. The plug's
 * attribute binds linearLimit_GetData as the source.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/LinearLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LinearLimit_Get")]
	
	public class GlyphConfigurableJointLinearLimit_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(SoftJointLimit), nameof(linearLimit_GetData), true, "linearLimit", false, false)]
    public GlyphDataPlug linearLimitPlug;
    
    // Fails with GlyphInvalidDataException when the joint socket is inactive. Otherwise it
    // re-reads the joint and returns the SoftJointLimit boxed as object, a copy the caller can
    // change without affecting the joint.
    public object linearLimit_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.linearLimit;
    }
    // Shares its text with the setter node.
    public override string GetTooltip()
    {
        return "linearLimit\r\n\r\nBoundary defining movement restriction, based on distance from the joint's origin.\r\n\r\n";
    }
}
}

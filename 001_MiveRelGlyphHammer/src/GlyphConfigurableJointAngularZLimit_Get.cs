/*
 * Reads the angularZLimit of a ConfigurableJoint for other nodes. The plug attribute names
 * angularZLimit_GetData, which fetches the joint from _refTargetSocket and returns its current
 * limit boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/AngularZLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularZLimit_Get")]
	
	public class GlyphConfigurableJointAngularZLimit_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(SoftJointLimit), nameof(angularZLimit_GetData), true, "angularZLimit", false, false)]
    public GlyphDataPlug angularZLimitPlug;
    
    // Runs on each pull and throws GlyphInvalidDataException if the joint socket is inactive. It
    // overwrites _refTarget every time, so the field only mirrors the most recent read.
    public object angularZLimit_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.angularZLimit;
    }
    public override string GetTooltip()
    {
        return "angularZLimit\r\n\r\nBoundary defining rotation restriction, based on delta from original rotation.\r\n\r\n";
    }
}
}

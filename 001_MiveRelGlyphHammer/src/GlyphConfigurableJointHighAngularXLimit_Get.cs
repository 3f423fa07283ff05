/*
 * Makes a ConfigurableJoint's highAngularXLimit available to other nodes through
 * highAngularXLimitPlug. The plug's attribute binds highAngularXLimit_GetData as the getter.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/HighAngularXLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HighAngularXLimit_Get")]
	
	public class GlyphConfigurableJointHighAngularXLimit_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(SoftJointLimit), nameof(highAngularXLimit_GetData), true, "highAngularXLimit", false, false)]
    public GlyphDataPlug highAngularXLimitPlug;
    
    // Throws GlyphInvalidDataException when the joint socket is inactive. Otherwise it reads the
    // joint, caches it in _refTarget and returns a boxed copy of the limit, so changing the
    // returned value does not alter the joint.
    public object highAngularXLimit_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.highAngularXLimit;
    }
    // Matches the setter's tooltip.
    public override string GetTooltip()
    {
        return "highAngularXLimit\r\n\r\nBoundary defining upper rotation restriction, based on delta from original rotation.\r\n\r\n";
    }
}
}

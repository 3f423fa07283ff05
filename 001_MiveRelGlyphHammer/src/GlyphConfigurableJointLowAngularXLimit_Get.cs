/*
 * Publishes a ConfigurableJoint's lowAngularXLimit on lowAngularXLimitPlug. The plug attribute
 * names lowAngularXLimit_GetData as the method that supplies it.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(SoftJointLimit) })]
    [GlyphNode("Physics/ConfigurableJoint/LowAngularXLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowAngularXLimit_Get")]
	
	public class GlyphConfigurableJointLowAngularXLimit_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(SoftJointLimit), nameof(lowAngularXLimit_GetData), true, "lowAngularXLimit", false, false)]
    public GlyphDataPlug lowAngularXLimitPlug;
    
    // Each call requires an active joint socket, or else throws GlyphInvalidDataException. It then
    // stores the joint in _refTarget and returns a boxed copy of the limit.
    public object lowAngularXLimit_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.lowAngularXLimit;
    }
    // The tooltip text is the name, a blank line, the description and a trailing blank line, the
    // same as the setter's.
    public override string GetTooltip()
    {
        return "lowAngularXLimit\r\n\r\nBoundary defining lower rotation restriction, based on delta from original rotation.\r\n\r\n";
    }
}
}

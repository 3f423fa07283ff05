/*
 * Exposes a ConfigurableJoint's angularZMotion as a data plug. angularZMotion_GetData is the
 * method the plug attribute points to by name.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(ConfigurableJointMotion) })]
    [GlyphNode("Physics/ConfigurableJoint/AngularZMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularZMotion_Get")]
	
	public class GlyphConfigurableJointAngularZMotion_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(ConfigurableJointMotion), nameof(angularZMotion_GetData), true, "angularZMotion", false, false)]
    public GlyphDataPlug angularZMotionPlug;
    
    // Resolves the joint again on every call and returns the enum boxed as object. An inactive
    // joint socket throws GlyphInvalidDataException instead.
    public object angularZMotion_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.angularZMotion;
    }
    // The tooltip text is the property name, a blank line, the description, then a trailing blank
    // line.
    public override string GetTooltip()
    {
        return "angularZMotion\r\n\r\nAllow rotation around the Z axis to be Free, completely Locked, or Limited according to Angular ZLimit.\r\n\r\n";
    }
}
}

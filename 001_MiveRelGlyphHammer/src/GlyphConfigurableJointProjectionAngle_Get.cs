/*
 * Reads a ConfigurableJoint's projectionAngle and offers it as a float on projectionAnglePlug. The
 * plug's attribute binds it to projectionAngle_GetData.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(float) })]
    [GlyphNode("Physics/ConfigurableJoint/ProjectionAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProjectionAngle_Get")]
	
	public class GlyphConfigurableJointProjectionAngle_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(float), nameof(projectionAngle_GetData), true, "projectionAngle", false, false)]
    public GlyphDataPlug projectionAnglePlug;
    
    // Throws GlyphInvalidDataException when the joint socket is inactive. Otherwise it updates
    // _refTarget to the current joint and returns the angle boxed as object, so consumers must
    // unbox it to float.
    public object projectionAngle_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.projectionAngle;
    }
    // Same multi-paragraph text as the setter, with \n inside the description and \r\n around it.
    public override string GetTooltip()
    {
        return "projectionAngle\r\n\r\nSet the angular tolerance threshold (in degrees) for projection.\n\nIf the joint deviates by more than this angle around its locked angular degrees of freedom,\nthe solver will move the bodies to close the angle.\n\nSetting a very small tolerance may result in simulation jitter or other artifacts.\n\nSometimes it is not possible to project (for example when the joints form a cycle).\r\n\r\n";
    }
}
}

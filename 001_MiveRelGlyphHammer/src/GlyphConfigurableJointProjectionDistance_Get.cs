/*
 * Reads a ConfigurableJoint's projectionDistance and exposes it as a float through
 * projectionDistancePlug. The plug attribute names projectionDistance_GetData as its getter.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint)})]
    [GlyphSupportsSocket(new Type[] {typeof(float) })]
    [GlyphNode("Physics/ConfigurableJoint/ProjectionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProjectionDistance_Get")]
	
	public class GlyphConfigurableJointProjectionDistance_Get : GlyphNoOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug(typeof(float), nameof(projectionDistance_GetData), true, "projectionDistance", false, false)]
    public GlyphDataPlug projectionDistancePlug;
    
    // Validates the joint socket on each call and throws GlyphInvalidDataException if it is
    // inactive. It then reassigns _refTarget and returns the distance boxed as object.
    public object projectionDistance_GetData()
    {
        if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
        return _refTarget.projectionDistance;
    }
    // The tooltip mixes line endings: \r\n around the name and the whole description, and \n
    // between the description's paragraphs.
    public override string GetTooltip()
    {
        return "projectionDistance\r\n\r\nSet the linear tolerance threshold for projection.\n\nIf the joint separates by more than this distance along its locked degrees of freedom, the solver\nwill move the bodies to close the distance.\n\nSetting a very small tolerance may result in simulation jitter or other artifacts.\n\nSometimes it is not possible to project (for example when the joints form a cycle).\r\n\r\n";
    }
}
}

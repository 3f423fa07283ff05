/*
 * Sets the projection angle tolerance of a ConfigurableJoint from a float input. Execute requires
 * an active joint socket and updates local_projectionAngle only when its socket is active. It
 * writes the value to projectionAngle and returns base.Execute(addl).
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(ConfigurableJoint),typeof(float) })]
    [GlyphNode("Physics/ConfigurableJoint/ProjectionAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProjectionAngle_Set")]
	
	public class GlyphConfigurableJointProjectionAngle : GlyphOp
	{
    [NonSerialized]
    public ConfigurableJoint _refTarget;
    [GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Starts at 0 and keeps the last float read. An inactive input therefore writes 0 on the first
    // run and the previous value later. The socket attribute below names this field.
    [NonSerialized]
    public float local_projectionAngle;
    [GlyphDataSocket(typeof(float), true, "projectionAngle", nameof(local_projectionAngle), false, true, false)]
    public GlyphDataSocket projectionAngleSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
		{
				if (!_refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
				if (projectionAngleSocket.isItemActive)
        {
            local_projectionAngle = projectionAngleSocket.GetData<float>();
        }
				_refTarget.projectionAngle=local_projectionAngle;
       return base.Execute(addl);
		}
  public override string GetTooltip()
    {
        // Uses \r\n around the name and the description but \n between the description's
        // paragraphs.
        return "projectionAngle\r\n\r\nSet the angular tolerance threshold (in degrees) for projection.\n\nIf the joint deviates by more than this angle around its locked angular degrees of freedom,\nthe solver will move the bodies to close the angle.\n\nSetting a very small tolerance may result in simulation jitter or other artifacts.\n\nSometimes it is not possible to project (for example when the joints form a cycle).\r\n\r\n";
    }
}
}

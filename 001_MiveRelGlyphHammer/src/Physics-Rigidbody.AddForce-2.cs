/*
 * Runs Rigidbody.AddForce with a single world-space vector as an executable graph node. The body
 * comes from the required priority socket, the force from its socket or else local_force, and the
 * result of base.Execute is returned afterwards.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
  [GlyphNode("Physics/Rigidbody/AddForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddForce (force)")]
  public class GlyphRigidbodyAddForce_1 : GlyphOp
  {
    public Rigidbody _refTarget;

    [GlyphDataSocket(typeof (Rigidbody), true, "Rigidbody", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Fallback used when the force socket is inactive. It is only overwritten by an active read,
    /// so it keeps the last force received.
    /// </summary>
    public Vector3 local_force;

    [GlyphDataSocket(typeof (Vector3), true, "force", "local_force", false, true, false)]
    public GlyphDataSocket forceSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<Rigidbody>();
      if (forceSocket.isItemActive)
        local_force = forceSocket.GetData<Vector3>();
      // No mode is passed, so Unity applies ForceMode.Force.
      _refTarget.AddForce(local_force);
      return base.Execute(addl);
    }

    public override string GetTooltip() => "Void Rigidbody.AddForce(Vector3 force)\r\n\r\nAdds a force to the Rigidbody.\r\n\r\nforceForce vector in world coordinates.\r\nmodeType of force to apply.\r\n";
  }
}

/*
 * Runs Rigidbody.AddForceAtPosition with an explicit ForceMode as an executable graph node, so the
 * push can produce torque as well as linear motion. Execute throws unless the Rigidbody socket is
 * active. It then reads the force, position and mode each from its socket when active, or else
 * from its local_ field. It applies the result once and returns base.Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Physics/Rigidbody/AddForceAtPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddForceAtPosition (force, position, mode)")]
  [GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3), typeof(Vector3), typeof(ForceMode))]
  public class GlyphRigidbodyAddForceAtPosition : GlyphOp
  {
    public Rigidbody _refTarget;

    [GlyphDataSocket(typeof (Rigidbody), true, "Rigidbody", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    public Vector3 local_force;

    [GlyphDataSocket(typeof (Vector3), true, "force", "local_force", false, true, false)]
    public GlyphDataSocket forceSocket;

    public Vector3 local_position;

    [GlyphDataSocket(typeof (Vector3), true, "position", "local_position", false, true, false)]
    public GlyphDataSocket positionSocket;

    /// <summary>
    /// Starts as ForceMode.Force, the enum's zero value, and is replaced only by an active read
    /// from the mode socket.
    /// </summary>
    public ForceMode local_mode;

    [GlyphDataSocket(typeof (ForceMode), true, "mode", "local_mode", false, true, false)]
    public GlyphDataSocket modeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // Resolved before the optional inputs, so a missing body throws without changing any stored
      // fallback.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<Rigidbody>();
      if (forceSocket.isItemActive)
        local_force = forceSocket.GetData<Vector3>();
      if (positionSocket.isItemActive)
        local_position = positionSocket.GetData<Vector3>();
      if (modeSocket.isItemActive)
        local_mode = modeSocket.GetData<ForceMode>();
      // Example: with force (2,0,0) at position (0,1,0) and mode Impulse wired in, the body
      // receives an instant push plus a turning effect around its centre of mass.
      _refTarget.AddForceAtPosition(local_force, local_position, local_mode);
      return base.Execute(addl);
    }

    public override string GetTooltip() => "Void Rigidbody.AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode)\r\n\r\nApplies force at position. As a result this will apply a torque and force on the object.\r\n\r\nforceForce vector in world coordinates.\r\npositionPosition in world coordinates.\r\nmode\r\n";
  }
}

/*
 * Runs Rigidbody.AddForce with a world-space vector and an explicit ForceMode as an executable
 * graph node. Execute requires an active Rigidbody socket and throws otherwise. It then takes the
 * force and mode from their active sockets or from local_force and local_mode, applies them once,
 * and returns base.Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Physics/Rigidbody/AddForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddForce (force, mode)")]
  [GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3), typeof(ForceMode))]
  public class GlyphRigidbodyAddForce : GlyphOp
  {
    public Rigidbody _refTarget;

    [GlyphDataSocket(typeof (Rigidbody), true, "Rigidbody", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    public Vector3 local_force;

    [GlyphDataSocket(typeof (Vector3), true, "force", "local_force", false, true, false)]
    public GlyphDataSocket forceSocket;

    /// <summary>
    /// Holds ForceMode.Force, the enum's zero value, until it is set or an active mode socket
    /// overwrites it. After that it keeps the last mode read.
    /// </summary>
    public ForceMode local_mode;

    [GlyphDataSocket(typeof (ForceMode), true, "mode", "local_mode", false, true, false)]
    public GlyphDataSocket modeSocket;

    /// <summary>
    /// Example: force connected as (0,10,0) with mode inactive and unset gives AddForce((0,10,0),
    /// ForceMode.Force).
    /// </summary>
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<Rigidbody>();
      if (forceSocket.isItemActive)
        local_force = forceSocket.GetData<Vector3>();
      if (modeSocket.isItemActive)
        local_mode = modeSocket.GetData<ForceMode>();
      _refTarget.AddForce(local_force, local_mode);
      return base.Execute(addl);
    }

    public override string GetTooltip() => "Void Rigidbody.AddForce(Vector3 force, ForceMode mode)\r\n\r\nAdds a force to the Rigidbody.\r\n\r\nforceForce vector in world coordinates.\r\nmodeType of force to apply.\r\n";
  }
}

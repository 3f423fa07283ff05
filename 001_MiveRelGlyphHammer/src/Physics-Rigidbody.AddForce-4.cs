/*
 * Runs Rigidbody.AddForce with three world-axis floats and an explicit ForceMode, as an executable
 * graph node. Execute throws unless the Rigidbody socket is active. It then takes x, y, z and mode
 * each from its active socket or from the matching local_ field. It applies the force once and
 * returns base.Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(float), typeof(float), typeof(ForceMode))]
  [GlyphNode("Physics/Rigidbody/AddForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddForce (x, y, z, mode)")]
  public class GlyphRigidbodyAddForce_3 : GlyphOp
  {
    public Rigidbody _refTarget;

    [GlyphDataSocket(typeof (Rigidbody), true, "Rigidbody", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// These component fields are used whenever their sockets are inactive. They are written only
    /// by active reads, so they retain the last value received between executions.
    /// </summary>
    public float local_x;

    [GlyphDataSocket(typeof (float), true, "x", "local_x", false, true, false)]
    public GlyphDataSocket xSocket;

    public float local_y;

    [GlyphDataSocket(typeof (float), true, "y", "local_y", false, true, false)]
    public GlyphDataSocket ySocket;

    public float local_z;

    [GlyphDataSocket(typeof (float), true, "z", "local_z", false, true, false)]
    public GlyphDataSocket zSocket;

    /// <summary>
    /// Defaults to the enum's zero value, ForceMode.Force, unless set or read from the socket.
    /// </summary>
    public ForceMode local_mode;

    [GlyphDataSocket(typeof (ForceMode), true, "mode", "local_mode", false, true, false)]
    public GlyphDataSocket modeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // A missing body aborts before any input is read, so the stored fallbacks stay as they were.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<Rigidbody>();
      if (xSocket.isItemActive)
        local_x = xSocket.GetData<float>();
      if (ySocket.isItemActive)
        local_y = ySocket.GetData<float>();
      if (zSocket.isItemActive)
        local_z = zSocket.GetData<float>();
      // Example: with x=1, y=0 and z=0 wired and mode left inactive at its default, the call adds
      // a continuous force of (1,0,0). Connecting Impulse instead applies the same vector as an
      // instant push.
      if (modeSocket.isItemActive)
        local_mode = modeSocket.GetData<ForceMode>();
      _refTarget.AddForce(local_x, local_y, local_z, local_mode);
      return base.Execute(addl);
    }

    public override string GetTooltip() => "Void Rigidbody.AddForce(Float x, Float y, Float z, ForceMode mode)\r\n\r\nAdds a force to the Rigidbody.\r\n\r\nxSize of force along the world x-axis.\r\nySize of force along the world y-axis.\r\nzSize of force along the world z-axis.\r\nmodeType of force to apply.\r\n";
  }
}

/*
 * Runs Rigidbody.AddForce with the force given as three separate world-axis floats, as an
 * executable graph node. Execute throws unless the Rigidbody socket is active. It then reads x, y
 * and z independently, each from its socket when active or else from its local_ field, and applies
 * the force once before returning base.Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(float), typeof(float))]
  [GlyphNode("Physics/Rigidbody/AddForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddForce (x, y, z)")]
  public class GlyphRigidbodyAddForce_2 : GlyphOp
  {
    public Rigidbody _refTarget;

    [GlyphDataSocket(typeof (Rigidbody), true, "Rigidbody", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// Each axis falls back on its own, so some components can be wired while others stay at stored
    /// values.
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

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<Rigidbody>();
      // Example: with local_x at 0, y connected and giving 5, and z inactive at 2, the applied
      // force is (0,5,2).
      if (xSocket.isItemActive)
        local_x = xSocket.GetData<float>();
      if (ySocket.isItemActive)
        local_y = ySocket.GetData<float>();
      if (zSocket.isItemActive)
        local_z = zSocket.GetData<float>();
      // This overload uses Unity's default ForceMode.Force.
      _refTarget.AddForce(local_x, local_y, local_z);
      return base.Execute(addl);
    }

    public override string GetTooltip() => "Void Rigidbody.AddForce(Float x, Float y, Float z)\r\n\r\nAdds a force to the Rigidbody.\r\n\r\nxSize of force along the world x-axis.\r\nySize of force along the world y-axis.\r\nzSize of force along the world z-axis.\r\nmodeType of force to apply.\r\n";
  }
}

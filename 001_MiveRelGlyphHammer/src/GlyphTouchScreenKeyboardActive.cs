/*
 * Writes the active flag of a TouchScreenKeyboard supplied through a socket, as one executed graph
 * step. Execute requires the keyboard socket. It takes the flag from its own socket when that
 * socket is active and otherwise reuses local_active, then returns whatever base.Execute gives
 * back.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(TouchScreenKeyboard), typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/Active", functionSignature = "Active_Set")]
  public class GlyphTouchScreenKeyboardActive : GlyphOp
  {
    // Holds the keyboard read on the most recent Execute; each run overwrites it before the flag
    // is assigned.
    public TouchScreenKeyboard _refTarget;

    [GlyphDataSocket(typeof(TouchScreenKeyboard), true, "TouchScreenKeyboard", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    public bool local_active;

    [GlyphDataSocket(typeof(bool), true, "active", "local_active", false, true, false)]
    public GlyphDataSocket activeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive)
      {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }

      _refTarget = _refTargetSocket.GetData<TouchScreenKeyboard>();

      // With the flag socket inactive, the value from the previous run is kept; e.g. true on one
      // run and nothing connected on the next still writes true.
      if (activeSocket.isItemActive)
      {
        local_active = activeSocket.GetData<bool>();
      }

      _refTarget.active = local_active;

      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "active\r\n\r\nIs the keyboard visible or sliding into the position on the screen?\r\n\r\n";
    }
  }
}

/*
 * Sets the type of a Touch value taken from a socket and passes the changed value on through the
 * result plug. Because Touch is a struct, _refTarget holds its own copy. Execute overwrites that
 * copy from the socket and assigns type from the type socket or the retained local_type.
 * ResultGetData returns the modified copy.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(Touch), typeof(TouchType) })]
  [GlyphNode("Touch/Type", functionSignature = "Type_Set")]
  public class GlyphTouchType : GlyphOp
  {
    public Touch _refTarget;

    [GlyphDataSocket(typeof(Touch), true, "Touch", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Touch), "ResultGetData", true, "Touch")]
    public GlyphDataPlug result;

    public TouchType local_type;

    [GlyphDataSocket(typeof(TouchType), true, "type", "local_type", false, true, false)]
    public GlyphDataSocket typeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // The Touch input is mandatory; without it Execute throws GlyphInvalidDataException before
      // changing anything.
      if (!_refTargetSocket.isItemActive)
      {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }

      _refTarget = _refTargetSocket.GetData<Touch>();

      if (typeSocket.isItemActive)
      {
        local_type = typeSocket.GetData<TouchType>();
      }

      // The assignment changes only this node's copy, which is why the result plug is needed to
      // pass the new type downstream.
      _refTarget.type = local_type;

      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "type\r\n\r\nA value that indicates whether a touch was of Direct, Indirect (or remote), or Stylus type.\r\n\r\n";
    }
  }
}

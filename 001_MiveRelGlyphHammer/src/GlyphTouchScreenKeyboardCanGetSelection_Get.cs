/*
 * Reports whether a given TouchScreenKeyboard supports selection, computed only when the
 * canGetSelection plug is read. canGetSelection_GetData requires the keyboard socket, stores the
 * keyboard in _refTarget and returns the property boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/CanGetSelection",  functionSignature = "CanGetSelection_Get")]
  public class GlyphTouchScreenKeyboardCanGetSelection_Get : GlyphNoOp
  {
    public TouchScreenKeyboard _refTarget;

    [GlyphDataSocket(typeof(TouchScreenKeyboard), true, "TouchScreenKeyboard", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(bool), "canGetSelection_GetData", true, "canGetSelection", false, false)]
    public GlyphDataPlug canGetSelectionPlug;

    public object canGetSelection_GetData()
    {
      // Without an active keyboard socket there is no instance to ask, so the call throws
      // GlyphInvalidDataException rather than answering false.
      if (!_refTargetSocket.isItemActive)
      {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }

      _refTarget = _refTargetSocket.GetData<TouchScreenKeyboard>();

      return _refTarget.canGetSelection;
    }

    public override string GetTooltip()
    {
      return "canGetSelection\r\n\r\nSpecifies whether the TouchScreenKeyboard supports the selection property. (Read Only)\r\n\r\n";
    }
  }
}

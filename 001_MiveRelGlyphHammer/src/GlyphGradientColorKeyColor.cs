/*
 * Graph node that sets the color of a GradientColorKey and outputs the changed key. Execute
 * requires the key socket to be active and copies the key into _refTarget. It takes the color from
 * its socket, or from local_color as last set, assigns it, and passes control on. ResultGetData
 * returns the modified key.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GradientColorKey/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Color_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.GradientColorKey),typeof (UnityEngine.Color))]
  public class GlyphGradientColorKeyColor : GlyphOp
  {
    public UnityEngine.GradientColorKey _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GradientColorKey), true, "GradientColorKey", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.GradientColorKey), "ResultGetData", true, "GradientColorKey")]
    public GlyphDataPlug result;


    public UnityEngine.Color local_color;
    [GlyphDataSocket(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
    public GlyphDataSocket colorSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.GradientColorKey>();
      if (colorSocket.isItemActive) { local_color = colorSocket.GetData<UnityEngine.Color> (); }
      // GradientColorKey is a struct, so only this node's copy changes. Other nodes must read the
      // new key from the result plug, not from the upstream source.
      _refTarget.color = local_color;
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"color

Color of key.

";
    }
  }
}

/*
 * Graph node that reads the color of a GradientColorKey each time its color plug is queried, and
 * does nothing on execution. color_GetData fetches the key from the required socket, caches it in
 * _refTarget and returns its color boxed as an object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GradientColorKey/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Color_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.GradientColorKey))]
  [GlyphSupportsSocket(typeof (UnityEngine.Color))]
  public class GlyphGradientColorKeyColor_Get : GlyphNoOp
  {
    public UnityEngine.GradientColorKey _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GradientColorKey), true, "GradientColorKey", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    [GlyphDataPlug(typeof (UnityEngine.Color), "color_GetData", true, "color", false, false)]
    public GlyphDataPlug colorPlug;

    public object color_GetData()
    {
        // If no key is connected, this throws GlyphInvalidDataException instead of returning a
        // color.
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.GradientColorKey>();
        return _refTarget.color;
    }
    
    public override string GetTooltip()
    {
      return @"color

Color of key.

";
    }
  }
}

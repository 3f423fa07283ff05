/*
 * Graph node that reads a Gradient's mode each time its mode plug is queried, and does nothing on
 * execution. mode_GetData fetches the Gradient from the required socket, caches it in _refTarget
 * and returns its mode boxed as an object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/Mode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Mode_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient))]
  [GlyphSupportsSocket(typeof (UnityEngine.GradientMode))]
  public class GlyphGradientMode_Get : GlyphNoOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    [GlyphDataPlug(typeof (UnityEngine.GradientMode), "mode_GetData", true, "mode", false, false)]
    public GlyphDataPlug modePlug;

    public object mode_GetData()
    {
        // If no Gradient is connected, this throws GlyphInvalidDataException.
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
        return _refTarget.mode;
    }
    
    public override string GetTooltip()
    {
      return @"mode

Control how the gradient is evaluated.

";
    }
  }
}

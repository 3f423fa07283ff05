/*
 * Graph node that reads the color keys of a Gradient whenever its colorKeys plug is queried;
 * nothing is done on execution. colorKeys_GetData requires an active Gradient socket and throws
 * GlyphInvalidDataException otherwise. It returns the gradient's colorKeys array.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/ColorKeys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "ColorKeys_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient))]
  [GlyphSupportsSocket(typeof (UnityEngine.GradientColorKey))]
  public class GlyphGradientColorKeys_Get : GlyphNoOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    /// <summary>
    /// Unlike the sockets, which name the array type, this plug names the element type and sets
    /// isArrayConnector. The method still returns the whole array.
    /// </summary>
    [GlyphDataPlug(typeof (UnityEngine.GradientColorKey),
      "colorKeys_GetData",
      true,
      "colorKeys",
      false, 
      false,
      isArrayConnector = true
      )]
    public GlyphDataPlug colorKeysPlug;

    public object colorKeys_GetData()
    {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
        return _refTarget.colorKeys;
    }
    
    public override string GetTooltip()
    {
      return @"colorKeys

All color keys defined in the gradient.

";
    }
  }
}

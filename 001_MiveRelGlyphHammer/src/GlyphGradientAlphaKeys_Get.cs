/*
 * Graph node that reads the alpha keys of a Gradient whenever its alphaKeys plug is queried;
 * nothing is done on execution. alphaKeys_GetData requires an active Gradient socket and throws
 * GlyphInvalidDataException otherwise. It returns the gradient's alphaKeys array.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/AlphaKeys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "AlphaKeys_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient))]
  [GlyphSupportsSocket(typeof (UnityEngine.GradientAlphaKey))]
  public class GlyphGradientAlphaKeys_Get : GlyphNoOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    /// <summary>
    /// Unlike the sockets, which name the array type, this plug names the element type and sets
    /// isArrayConnector. The method still returns the whole array.
    /// </summary>
    [GlyphDataPlug(typeof (UnityEngine.GradientAlphaKey),
      "alphaKeys_GetData",
      true,
      "alphaKeys",
      false, 
      false,
      isArrayConnector = true
      )]
    public GlyphDataPlug alphaKeysPlug;

    public object alphaKeys_GetData()
    {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
        return _refTarget.alphaKeys;
    }
    
    public override string GetTooltip()
    {
      return @"alphaKeys

All alpha keys defined in the gradient.

";
    }
  }
}

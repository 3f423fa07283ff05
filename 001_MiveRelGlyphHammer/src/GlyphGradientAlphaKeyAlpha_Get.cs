/*
 * Graph node that reads the alpha of a GradientAlphaKey each time its alpha plug is queried. It
 * does nothing on execution. alpha_GetData fetches the key from the required socket, caches it in
 * _refTarget and returns its alpha boxed as an object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GradientAlphaKey/Alpha", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Alpha_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.GradientAlphaKey))]
  [GlyphSupportsSocket(typeof (System.Single))]
  public class GlyphGradientAlphaKeyAlpha_Get : GlyphNoOp
  {
    public UnityEngine.GradientAlphaKey _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GradientAlphaKey), true, "GradientAlphaKey", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    [GlyphDataPlug(typeof (System.Single), "alpha_GetData", true, "alpha", false, false)]
    public GlyphDataPlug alphaPlug;

    public object alpha_GetData()
    {
        // If no key is connected there is no value, and the call throws GlyphInvalidDataException.
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.GradientAlphaKey>();
        return _refTarget.alpha;
    }
    
    public override string GetTooltip()
    {
      return @"alpha

Alpha channel of key.

";
    }
  }
}

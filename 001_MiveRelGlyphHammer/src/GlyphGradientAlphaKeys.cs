/*
 * Graph node that replaces the alpha keys of a Gradient taken from its socket. Execute requires an
 * active Gradient socket and reads the key array when that socket is active. It assigns the array
 * to alphaKeys and then passes control on through the base class.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/AlphaKeys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "AlphaKeys_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient),typeof (UnityEngine.GradientAlphaKey))]
  public class GlyphGradientAlphaKeys : GlyphOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;


    public UnityEngine.GradientAlphaKey[] local_alphaKeys;
    [GlyphDataSocket(typeof(UnityEngine.GradientAlphaKey[]), true, "alphaKeys", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket alphaKeysSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
      if (alphaKeysSocket.isItemActive) { local_alphaKeys = alphaKeysSocket.GetData<UnityEngine.GradientAlphaKey[]> (); }
      // If the array socket has never been active, null is assigned. The node has no output plug,
      // so the change is seen only through the Gradient object it was given.
      _refTarget.alphaKeys = local_alphaKeys;
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"alphaKeys

All alpha keys defined in the gradient.

";
    }
  }
}

/*
 * Graph node that replaces the color keys of a Gradient taken from its socket. Execute requires an
 * active Gradient socket and reads the key array when that socket is active. It assigns the array
 * to colorKeys and then passes control on through the base class.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/ColorKeys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "ColorKeys_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient),typeof (UnityEngine.GradientColorKey))]
  public class GlyphGradientColorKeys : GlyphOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;


    public UnityEngine.GradientColorKey[] local_colorKeys;
    [GlyphDataSocket(typeof(UnityEngine.GradientColorKey[]), true, "colorKeys", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket colorKeysSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
      if (colorKeysSocket.isItemActive) { local_colorKeys = colorKeysSocket.GetData<UnityEngine.GradientColorKey[]> (); }
      // If the array socket has never been active, null is assigned. The node has no output plug,
      // so the change is seen only through the Gradient object it was given.
      _refTarget.colorKeys = local_colorKeys;
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"colorKeys

All color keys defined in the gradient.

";
    }
  }
}

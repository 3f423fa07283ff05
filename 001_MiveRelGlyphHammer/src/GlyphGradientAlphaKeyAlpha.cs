/*
 * Graph node that sets the alpha of a GradientAlphaKey and outputs the changed key. Execute
 * requires the key socket to be active and copies the key into _refTarget. It takes alpha from its
 * socket, or from local_alpha as last set, assigns it, and passes control on. ResultGetData
 * returns the modified key.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GradientAlphaKey/Alpha", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Alpha_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.GradientAlphaKey),typeof (System.Single))]
  public class GlyphGradientAlphaKeyAlpha : GlyphOp
  {
    public UnityEngine.GradientAlphaKey _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GradientAlphaKey), true, "GradientAlphaKey", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.GradientAlphaKey), "ResultGetData", true, "GradientAlphaKey")]
    public GlyphDataPlug result;


    public System.Single local_alpha;
    [GlyphDataSocket(typeof(System.Single), true, "alpha", "local_alpha", false, true, false)]
    public GlyphDataSocket alphaSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.GradientAlphaKey>();
      if (alphaSocket.isItemActive) { local_alpha = alphaSocket.GetData<System.Single> (); }
      // GradientAlphaKey is a struct, so this changes only the node's own copy. Other nodes get
      // the new value from the result plug, not from the upstream key.
      _refTarget.alpha = local_alpha;
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"alpha

Alpha channel of key.

";
    }
  }
}

/*
 * Graph node that sets both the color keys and the alpha keys of a Gradient in one call. Execute
 * requires an active Gradient socket. It refreshes each key array only from an active socket, so
 * an unconnected array keeps its earlier value or stays null. It calls SetKeys with both arrays
 * and passes control on through the base class. There is no output plug; the change is seen
 * through the Gradient object received on the socket.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/SetKeys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "SetKeys (colorKeys, alphaKeys)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient),typeof (UnityEngine.GradientColorKey),typeof (UnityEngine.GradientAlphaKey))]
  public class GlyphGradientSetKeys : GlyphOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;


    public UnityEngine.GradientColorKey[] local_colorKeys;
    [GlyphDataSocket(typeof(UnityEngine.GradientColorKey[]), true, "colorKeys", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket colorKeysSocket;


    public UnityEngine.GradientAlphaKey[] local_alphaKeys;
    [GlyphDataSocket(typeof(UnityEngine.GradientAlphaKey[]), true, "alphaKeys", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket alphaKeysSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // This check runs before the key sockets are read, so a missing Gradient stops the node
      // before any key array is fetched.
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
      if (colorKeysSocket.isItemActive) { local_colorKeys = colorKeysSocket.GetData<UnityEngine.GradientColorKey[]> (); }
      if (alphaKeysSocket.isItemActive) { local_alphaKeys = alphaKeysSocket.GetData<UnityEngine.GradientAlphaKey[]> (); }
      // Color keys go first and alpha keys second, matching SetKeys. The tooltip caps each array
      // at 8 keys.
      _refTarget.SetKeys(local_colorKeys, local_alphaKeys);
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"Void Gradient.SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)

Setup Gradient with an array of color keys and alpha keys.

colorKeysColor keys of the gradient (maximum 8 color keys).
alphaKeysAlpha keys of the gradient (maximum 8 alpha keys).
";
    }
  }
}

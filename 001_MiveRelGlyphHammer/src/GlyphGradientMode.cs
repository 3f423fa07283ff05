/*
 * Graph node that sets the evaluation mode of a Gradient taken from its socket. Execute requires
 * an active Gradient socket and throws GlyphInvalidDataException otherwise. It takes the mode from
 * its socket or keeps local_mode as last set, assigns it, and passes control on through the base
 * class.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/Mode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Mode_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient),typeof (UnityEngine.GradientMode))]
  public class GlyphGradientMode : GlyphOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;


    public UnityEngine.GradientMode local_mode;
    [GlyphDataSocket(typeof(UnityEngine.GradientMode), true, "mode", "local_mode", false, true, false)]
    public GlyphDataSocket modeSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
      if (modeSocket.isItemActive) { local_mode = modeSocket.GetData<UnityEngine.GradientMode> (); }
      // There is no output plug, so the new mode is seen only through the Gradient object received
      // on the socket.
      _refTarget.mode = local_mode;
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"mode

Control how the gradient is evaluated.

";
    }
  }
}

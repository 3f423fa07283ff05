/*
 * Graph node that samples a Gradient at a time value and outputs the resulting Color. Execute
 * requires an active Gradient socket and takes the time from its socket, or keeps local_time as
 * last set. It stores the color from Gradient.Evaluate in retValue and passes control on through
 * the base class. ResultGetData returns that stored color.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Gradient/Evaluate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Evaluate (time)")]
  [GlyphSupportsPlug(typeof (UnityEngine.Gradient),typeof (System.Single))]
  [GlyphSupportsSocket(typeof (UnityEngine.Color))]
  public class GlyphGradientEvaluate : GlyphOp
  {
    public UnityEngine.Gradient _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Gradient), true, "Gradient", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;


    /// <summary>
    /// The socket attribute names this field as a string. The tooltip gives 0 to 1 as the time
    /// range, so 0.5 samples halfway along the gradient.
    /// </summary>
    public System.Single local_time;
    [GlyphDataSocket(typeof(System.Single), true, "time", "local_time", false, true, false)]
    public GlyphDataSocket timeSocket;

    public UnityEngine.Color retValue;
    [GlyphDataPlug(typeof (UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.Gradient>();
      if (timeSocket.isItemActive) { local_time = timeSocket.GetData<System.Single> (); }
      // The color is computed once per Execute. Reads of the result plug in between return the
      // same stored value, even if the gradient has changed since.
      retValue = _refTarget.Evaluate(local_time);
      return base.Execute(addl);
    }
    
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip()
    {
      return @"Color Gradient.Evaluate(Float time)

Calculate color at a given time.

timeTime of the key (0 - 1).
";
    }
  }
}

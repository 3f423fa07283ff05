/*
 * Graph node that sets the time of a GradientColorKey and outputs the changed key. Execute
 * requires the key socket to be active and copies the key into _refTarget. It takes the time from
 * its socket, or from local_time as last set, assigns it, and passes control on. ResultGetData
 * returns the modified key.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GradientColorKey/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Time_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.GradientColorKey),typeof (System.Single))]
  public class GlyphGradientColorKeyTime : GlyphOp
  {
    public UnityEngine.GradientColorKey _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GradientColorKey), true, "GradientColorKey", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.GradientColorKey), "ResultGetData", true, "GradientColorKey")]
    public GlyphDataPlug result;


    public System.Single local_time;
    [GlyphDataSocket(typeof(System.Single), true, "time", "local_time", false, true, false)]
    public GlyphDataSocket timeSocket;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.GradientColorKey>();
      if (timeSocket.isItemActive) { local_time = timeSocket.GetData<System.Single> (); }
      // GradientColorKey is a struct, so only this node's copy changes. Other nodes must read the
      // new key from the result plug, not from the upstream source.
      _refTarget.time = local_time;
      return base.Execute(addl);
    }
    
    public override string GetTooltip()
    {
      return @"time

Time of key.

";
    }
  }
}

/*
 * Graph node that reads the time of a GradientColorKey each time its time plug is queried, and
 * does nothing on execution. time_GetData fetches the key from the required socket, caches it in
 * _refTarget and returns its time boxed as an object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GradientColorKey/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Time_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.GradientColorKey))]
  [GlyphSupportsSocket(typeof (System.Single))]
  public class GlyphGradientColorKeyTime_Get : GlyphNoOp
  {
    public UnityEngine.GradientColorKey _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GradientColorKey), true, "GradientColorKey", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    [GlyphDataPlug(typeof (System.Single), "time_GetData", true, "time", false, false)]
    public GlyphDataPlug timePlug;

    public object time_GetData()
    {
        // If no key is connected, this throws GlyphInvalidDataException instead of returning a
        // time.
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.GradientColorKey>();
        return _refTarget.time;
    }
    
    public override string GetTooltip()
    {
      return @"time

Time of key.

";
    }
  }
}

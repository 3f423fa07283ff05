/*
 * Graph node that gets the Transform of a GameObject arriving on its socket and offers it on a
 * data plug. Executing the node does no work. The value is pulled instead: transform_GetData reads
 * the socket again on every call.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("GameObject/Transform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, 
    functionSignature = "Transform_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.GameObject))]
  [GlyphSupportsSocket(typeof (UnityEngine.Transform))]
  public class GlyphGameObjectTransform_Get : GlyphNoOp
  {
    public UnityEngine.GameObject _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;



    [GlyphDataPlug(typeof (UnityEngine.Transform), "transform_GetData", true, "transform", false, false)]
    public GlyphDataPlug transformPlug;

    public object transform_GetData()
    {
        // The GameObject input is required. With no active connection, the call throws
        // GlyphInvalidDataException instead of returning a value.
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<UnityEngine.GameObject>();
        return _refTarget.transform;
    }
    
    public override string GetTooltip()
    {
      return @"transform

The Transform attached to this GameObject.

";
    }
  }
}

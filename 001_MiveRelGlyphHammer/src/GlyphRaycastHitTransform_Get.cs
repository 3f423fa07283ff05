/*
 * Exposes the Transform of whatever a RaycastHit struck as a graph output. Each call to
 * transform_GetData re-reads the hit from the priority socket and returns its transform.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsSocket(typeof(Transform))]
  [GlyphSupportsPlug(typeof(RaycastHit))]
  [GlyphNode("Physics/RaycastHit/Transform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Transform_Get")]
  public class GlyphRaycastHitTransform_Get : GlyphNoOp
  {
    public RaycastHit _refTarget;

    [GlyphDataSocket(typeof (RaycastHit), true, "RaycastHit", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof (Transform), "transform_GetData", true, "transform", false, false)]
    public GlyphDataPlug transformPlug;

    public object transform_GetData()
    {
      // The hit is mandatory: an inactive socket raises an exception naming it, and no earlier
      // _refTarget value is reused.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<RaycastHit>();
      return _refTarget.transform;
    }

    public override string GetTooltip() => "transform\r\n\r\nThe Transform of the rigidbody or collider that was hit.\r\n\r\n";
  }
}

/*
 * Exposes the rigidbody of a RaycastHit as a graph output. The plug attribute names
 * rigidbody_GetData as its data method, which reads the hit from the priority socket and returns
 * its rigidbody, possibly null.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof(RaycastHit))]
  [GlyphSupportsSocket(typeof(Rigidbody))]
  [GlyphNode("Physics/RaycastHit/Rigidbody", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rigidbody_Get")]
  public class GlyphRaycastHitRigidbody_Get : GlyphNoOp
  {
    public RaycastHit _refTarget;

    [GlyphDataSocket(typeof (RaycastHit), true, "RaycastHit", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof (Rigidbody), "rigidbody_GetData", true, "rigidbody", false, false)]
    public GlyphDataPlug rigidbodyPlug;

    public object rigidbody_GetData()
    {
      // An inactive hit socket has no fallback value, so the read fails with an exception that
      // names the socket instead of returning a default hit.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<RaycastHit>();
      return _refTarget.rigidbody;
    }

    public override string GetTooltip() => "rigidbody\r\n\r\nThe Rigidbody of the collider that was hit. If the collider is not attached to a rigidbody then it is null.\r\n\r\n";
  }
}

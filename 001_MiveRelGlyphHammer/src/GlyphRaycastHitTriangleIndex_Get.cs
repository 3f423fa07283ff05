/*
 * Exposes the triangle index of a RaycastHit as a graph output, read fresh from the priority hit
 * socket each time triangleIndex_GetData is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof(RaycastHit))]
  [GlyphSupportsSocket(typeof(int))]
  [GlyphNode("Physics/RaycastHit/TriangleIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TriangleIndex_Get")]
  public class GlyphRaycastHitTriangleIndex_Get : GlyphNoOp
  {
    public RaycastHit _refTarget;

    [GlyphDataSocket(typeof (RaycastHit), true, "RaycastHit", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof (int), "triangleIndex_GetData", true, "triangleIndex", false, false)]
    public GlyphDataPlug triangleIndexPlug;

    public object triangleIndex_GetData()
    {
      // Throws with the socket attached when no hit is connected, since the node has no default
      // hit.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<RaycastHit>();
      // Unity gives -1 when the struck collider is not a MeshCollider, so downstream nodes should
      // treat negatives as no triangle.
      return _refTarget.triangleIndex;
    }

    public override string GetTooltip() => "triangleIndex\r\n\r\nThe index of the triangle that was hit.\r\n\r\n";
  }
}

/*
 * Exposes the primary UV coordinate of a RaycastHit as a graph output, re-reading the hit from the
 * priority socket on every call to textureCoord_GetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Physics/RaycastHit/TextureCoord", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureCoord_Get")]
  [GlyphSupportsPlug(typeof(RaycastHit))]
  [GlyphSupportsSocket(typeof(Vector2))]
  public class GlyphRaycastHitTextureCoord_Get : GlyphNoOp
  {
    public RaycastHit _refTarget;

    [GlyphDataSocket(typeof (RaycastHit), true, "RaycastHit", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof (Vector2), "textureCoord_GetData", true, "textureCoord", false, false)]
    public GlyphDataPlug textureCoordPlug;

    public object textureCoord_GetData()
    {
      // Without an active hit socket the call throws, naming that socket, rather than reporting a
      // stale or default coordinate.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      _refTarget = _refTargetSocket.GetData<RaycastHit>();
      // Unity only fills this from a MeshCollider hit; for other colliders it comes back as a zero
      // vector.
      return _refTarget.textureCoord;
    }

    public override string GetTooltip() => "textureCoord\r\n\r\nThe uv texture coordinate at the collision location.\r\n\r\n";
  }
}

/*
 * Exposes the secondary UV coordinate of a RaycastHit as a graph output, read from the priority
 * hit socket each time the plug's textureCoord2_GetData method is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode("Physics/RaycastHit/TextureCoord2", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureCoord2_Get")]
  [GlyphSupportsSocket(typeof(Vector2))]
  [GlyphSupportsPlug(typeof(RaycastHit))]
  public class GlyphRaycastHitTextureCoord2_Get : GlyphNoOp
  {
    public RaycastHit _refTarget;

    [GlyphDataSocket(typeof (RaycastHit), true, "RaycastHit", (string) null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof (Vector2), "textureCoord2_GetData", true, "textureCoord2", false, false)]
    public GlyphDataPlug textureCoord2Plug;

    public object textureCoord2_GetData()
    {
      // Fails with an exception naming the socket when no hit is available, since there is no
      // local default to fall back on.
      if (!_refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(_refTargetSocket);
      // _refTarget is overwritten on every call, so it only holds the most recently read hit; the
      // Vector2 is boxed when returned as object.
      _refTarget = _refTargetSocket.GetData<RaycastHit>();
      return _refTarget.textureCoord2;
    }

    public override string GetTooltip() => "textureCoord2\r\n\r\nThe secondary uv texture coordinate at the impact point.\r\n\r\n";
  }
}

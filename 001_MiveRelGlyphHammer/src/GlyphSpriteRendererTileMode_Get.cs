/*
 * Reads the tile mode of a SpriteRenderer as a data output. The plug names tileMode_GetData as its
 * getter. That getter resolves the renderer from the socket on each call and returns the
 * renderer's current tile mode boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(SpriteRenderer))]
    [GlyphSupportsSocket(typeof(SpriteTileMode))]
    [GlyphNode("SpriteRenderer/TileMode", 100, 100, functionSignature = "TileMode_Get")]
    public class GlyphSpriteRendererTileMode_Get : GlyphNoOp
    {
        public SpriteRenderer _refTarget;

        [GlyphDataSocket(typeof(SpriteRenderer), true, "SpriteRenderer", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(SpriteTileMode), "tileMode_GetData", true, "tileMode", false, false)]
        public GlyphDataPlug tileModePlug;

        public object tileMode_GetData()
        {
            // No fallback renderer exists here, so an inactive socket throws instead of yielding a
            // default mode.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteRenderer>();

            return _refTarget.tileMode;
        }

        public override string GetTooltip()
        {
            string customTooltip = "tileMode\r\n\r\nThe current tile mode of the Sprite Renderer.\r\n\r\n";
            return customTooltip;
        }

    }
}

/*
 * Applies a tile mode to a SpriteRenderer when the node executes. The renderer socket must be
 * active, or GlyphInvalidDataException is thrown before anything changes. The tile mode comes from
 * its socket when that socket is active and from local_tileMode otherwise, and control then passes
 * to the base Execute.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(SpriteRenderer), typeof(SpriteTileMode))]
    [GlyphNode("SpriteRenderer/TileMode", 100, 100, functionSignature = "TileMode_Set")]
    public class GlyphSpriteRendererTileMode : GlyphOp
    {
        public SpriteRenderer _refTarget;

        [GlyphDataSocket(typeof(SpriteRenderer), true, "SpriteRenderer", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback tile mode that socket values overwrite. After one run with an active socket, a
        /// later run with an inactive socket reapplies that same mode.
        /// </summary>
        public SpriteTileMode local_tileMode;

        [GlyphDataSocket(typeof(SpriteTileMode), true, "tileMode", "local_tileMode")]
        public GlyphDataSocket tileModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteRenderer>();

            if (tileModeSocket.isItemActive)
                local_tileMode = tileModeSocket.GetData<SpriteTileMode>();


            _refTarget.tileMode = local_tileMode;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string customTooltip = "tileMode\r\n\r\nThe current tile mode of the Sprite Renderer.\r\n\r\n";
            return customTooltip;
        }

    }
}

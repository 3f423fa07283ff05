/*
 * Assigns a sprite to a SpriteRenderer when the node executes. Execute pulls the renderer from its
 * priority socket and throws GlyphInvalidDataException when that socket is inactive. It then takes
 * the sprite from its socket if that socket is active, assigns it, and returns whatever the base
 * Execute returns.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(SpriteRenderer), typeof(Sprite))]
    [GlyphNode("SpriteRenderer/Sprite", 100, 100, functionSignature = "Sprite_Set")]
    public class GlyphSpriteRendererSprite : GlyphOp
    {
        public SpriteRenderer _refTarget;

        [GlyphDataSocket(typeof(SpriteRenderer), true, "SpriteRenderer", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback sprite used when the sprite socket is inactive. A sprite read on an earlier run
        /// stays here and is applied again.
        /// </summary>
        public Sprite local_sprite;

        [GlyphDataSocket(typeof(Sprite), true, "sprite", null)]
        public GlyphDataSocket spriteSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<SpriteRenderer>();

            if (spriteSocket.isItemActive)
                local_sprite = spriteSocket.GetData<Sprite>();


            _refTarget.sprite = local_sprite;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string customTooltip = "sprite\r\n\r\nThe Sprite to render.\r\n\r\n";
            return customTooltip;
        }

    }
}

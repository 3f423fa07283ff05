/*
 * Sets which layers one layer can collide with, for the whole 2D physics world. The layer index
 * and the bit mask come from their sockets when those are active and from the stored fields
 * otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(int), typeof(int) })]
    [GlyphNode("Physics/Physics2D/SetLayerCollisionMask", 100, 100,
               functionSignature = "SetLayerCollisionMask (layer, layerMask)")]
    public class GlyphPhysics2DSetLayerCollisionMask : GlyphOp {
        public int local_layer;
        [GlyphDataSocket(typeof(int), true, "layer", "local_layer")]
        public GlyphDataSocket layerSocket;
        // Defaults to 1, which is only bit 0, so an unconnected mask lets local_layer collide only
        // with layer 0. A mask of 6 (binary 110) would allow layers 1 and 2 instead.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask")]
        public GlyphDataSocket layerMaskSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (layerSocket.isItemActive) {
                local_layer = layerSocket.GetData<int>();
            }
            if (layerMaskSocket.isItemActive) {
                local_layerMask = layerMaskSocket.GetData<int>();
            }

            // Changes global Physics2D state, so the setting outlasts this node and affects every
            // collider on local_layer.
            Physics2D.SetLayerCollisionMask(local_layer, local_layerMask);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void Physics2D.SetLayerCollisionMask(Int layer, Int layerMask)\r\n\r\nSet the collision layer mask that indicates which layer(s) the specified layer can collide with.\r\n\r\nlayerThe layer to set the collision layer mask for.\r\nlayerMaskA mask where each bit indicates a layer and whether it can collide with layer or not.\r\n";
        }
    }
}

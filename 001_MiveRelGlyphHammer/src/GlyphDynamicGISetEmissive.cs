/*
 * Sets a renderer's realtime GI emissive color each time the node executes. Execute takes the
 * renderer and the color from their sockets when a socket reports an active item. Otherwise it
 * keeps the value already held in local_renderer or local_color. It passes both to
 * DynamicGI.SetEmissive, then returns base.Execute's result unchanged.
 */
using UnityEngine;
using System;
using UnityEngine.Rendering;
namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("DynamicGI/SetEmissive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetEmissive (renderer, color)")]
    [GlyphSupportsPlug(new Type[]{typeof(Renderer), typeof(Color)})]
    public class GlyphDynamicGISetEmissive : GlyphOp {
        public Renderer local_renderer;
        [GlyphDataSocketAttribute(typeof(Renderer), true, "renderer")]
        public GlyphDataSocket rendererSocket;
        public Color local_color;
        [GlyphDataSocketAttribute(typeof(Color), true, "color", "local_color")]
        public GlyphDataSocket colorSocket;
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            // Each input is checked on its own, so a connected color can be paired with a stored
            // renderer, or the other way round.
            if(rendererSocket.isItemActive) {local_renderer = rendererSocket.GetData<Renderer>();}
            if(colorSocket.isItemActive) {local_color = colorSocket.GetData<Color>();}
            UnityEngine.DynamicGI.SetEmissive(local_renderer, local_color);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"Void DynamicGI.SetEmissive(Renderer renderer, Color color)

Allows to set an emissive color for a given renderer quickly, without the need to render the emissive input for the entire system.

rendererThe Renderer that should get a new color.
colorThe emissive Color.
";
        }
    }
}

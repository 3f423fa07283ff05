/*
 * Reads Screen.dpi as a data-only node. The getter returns the live value on each call, boxed as
 * an object.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using MiveRel.GlyphHammer;
using GlyphBase_ = MiveRel.GlyphHammer.GlyphOp;
using GlyphScene_ = UnityEngine.SceneManagement.Scene;
namespace MiveRel.GlyphHammer {
    [GlyphNode("Screen/Dpi",
100,
100,
0,
8,
0,
20,
0,
false,
false,
false,
true,
null,
functionSignature = "Dpi_Get")]
    [GlyphSupportsSocket(new Type[]{
        typeof(float)
})]
    public class GlyphScreenDpi_Get : GlyphNoOp {
        // The string in the attribute matches the getter's name.
        [GlyphDataPlug(typeof(float), "dpi_GetData", true, "dpi")]
        public GlyphDataPlug dpiPlug;

        public object dpi_GetData() {
            // Unity reports 0 when it cannot determine the DPI, so readers should treat 0 as
            // unknown.
            return UnityEngine.Screen.dpi;
        }


        public override string GetTooltip() {
            return "dpi\r\n\r\nThe current DPI of the screen / device (Read Only).\r\n\r\n";
        }
    };
}

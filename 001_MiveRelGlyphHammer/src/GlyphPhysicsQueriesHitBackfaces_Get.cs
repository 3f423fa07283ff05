/*
 * Exposes the current Physics.queriesHitBackfaces value as a bool plug. The node has no Execute of
 * its own and no stored copy. It shares its menu path with the setter node, and the _Get signature
 * tells the two apart.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/QueriesHitBackfaces", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "QueriesHitBackfaces_Get"), GlyphSupportsSocket(new Type[] { typeof(bool) })]
    public class GlyphPhysicsQueriesHitBackfaces_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(bool), "queriesHitBackfaces_GetData", true, "queriesHitBackfaces", false, false)]
        public GlyphDataPlug queriesHitBackfacesPlug;
        // Reads the global at call time, so it reflects any setter that ran before the read.
        public object queriesHitBackfaces_GetData () {
            return Physics.queriesHitBackfaces;
        }
        public override string GetTooltip () {
            return "queriesHitBackfaces\r\n\r\nWhether physics queries should hit back-face triangles.\r\n\r\n";
        }
    }
}

#pragma warning restore 0219

/*
 * Exposes the current Physics.queriesHitTriggers value as a bool plug through a getter, with no
 * Execute or stored copy. It shares its menu path with the setter node, told apart by the _Get
 * signature.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/QueriesHitTriggers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "QueriesHitTriggers_Get"), GlyphSupportsSocket(new Type[] { typeof(bool) })]
    public class GlyphPhysicsQueriesHitTriggers_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(bool), "queriesHitTriggers_GetData", true, "queriesHitTriggers", false, false)]
        public GlyphDataPlug queriesHitTriggersPlug;
        // Read live on each call, so the value follows the most recent write by the setter node or
        // other code.
        public object queriesHitTriggers_GetData () {
            return Physics.queriesHitTriggers;
        }
        public override string GetTooltip () {
            return "queriesHitTriggers\r\n\r\nSpecifies whether queries (raycasts, spherecasts, overlap tests, etc.) hit Triggers by default.\r\n\r\n";
        }
    }
}

#pragma warning restore 0219

/*
 * Sets the global Physics.queriesHitTriggers switch from a bool socket, or from
 * local_queriesHitTriggers when the socket is inactive, and then continues through base.Execute.
 * Query nodes left at QueryTriggerInteraction.UseGlobal follow whatever value this node last
 * wrote.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/QueriesHitTriggers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "QueriesHitTriggers_Set"), GlyphSupportsPlug(new Type[] { typeof(bool) })]
    public class GlyphPhysicsQueriesHitTriggers : GlyphOp {
        public bool local_queriesHitTriggers;
        [GlyphDataSocket(typeof(bool), true, "queriesHitTriggers", "local_queriesHitTriggers", false, true, false)]
        public GlyphDataSocket queriesHitTriggersSocket;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (queriesHitTriggersSocket.isItemActive)
                local_queriesHitTriggers = queriesHitTriggersSocket.GetData<bool>();
            // An inactive socket writes the field's current value, false by default, which turns
            // trigger hits off for UseGlobal queries.
            Physics.queriesHitTriggers = local_queriesHitTriggers;
            return base.Execute(addl);
        }
        public override string GetTooltip () {
            return "queriesHitTriggers\r\n\r\nSpecifies whether queries (raycasts, spherecasts, overlap tests, etc.) hit Triggers by default.\r\n\r\n";
        }
    }
}

#pragma warning restore 0219

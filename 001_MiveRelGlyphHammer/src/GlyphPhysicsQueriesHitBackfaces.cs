/*
 * Sets the global Physics.queriesHitBackfaces switch from a bool socket, or from
 * local_queriesHitBackfaces when the socket is inactive, and then continues through base.Execute.
 * The change is global and affects every later physics query, not only this graph's.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/QueriesHitBackfaces", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "QueriesHitBackfaces_Set"), GlyphSupportsPlug(new Type[] { typeof(bool) })]
    public class GlyphPhysicsQueriesHitBackfaces : GlyphOp {
        public bool local_queriesHitBackfaces;
        [GlyphDataSocket(typeof(bool), true, "queriesHitBackfaces", "local_queriesHitBackfaces", false, true, false)]
        public GlyphDataSocket queriesHitBackfacesSocket;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            if (queriesHitBackfacesSocket.isItemActive)
                local_queriesHitBackfaces = queriesHitBackfacesSocket.GetData<bool>();
            // With an inactive socket, the field's value is written here, which is false unless
            // set in the inspector or pulled on an earlier run.
            Physics.queriesHitBackfaces = local_queriesHitBackfaces;
            return base.Execute(addl);
        }
        public override string GetTooltip () {
            return "queriesHitBackfaces\r\n\r\nWhether physics queries should hit back-face triangles.\r\n\r\n";
        }
    }
}

#pragma warning restore 0219

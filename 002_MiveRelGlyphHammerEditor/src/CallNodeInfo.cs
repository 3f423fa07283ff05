/*
 * Bundles a list of GlyphNodeCall entries with a list of GlyphBehaviour entries for editor code.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEditor;


namespace MiveRel.GlyphHammer.Editor
{
    public class CallNodeInfo
    {
        public List<GlyphNodeCall> calls;
        public List<GlyphBehaviour> behaviours;

        /// <summary>
        /// Both lists start empty, so callers can add items right after construction without null
        /// checks.
        /// </summary>
        public CallNodeInfo()
        {
            calls = new List<GlyphNodeCall>();
            behaviours = new List<GlyphBehaviour>();
        }

    }
}

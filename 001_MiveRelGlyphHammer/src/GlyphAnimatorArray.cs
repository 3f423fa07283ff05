/*
 * Holds an array of Animator references as a named glyph variable, starting with a single null
 * slot.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    using Object = System.Object;
    using UnityEngine;

    [GlyphVariableAttribute(typeof(Animator), false)]
    [Serializable]
    public class GlyphAnimatorArray : GlyphComponentArray
    {
        public GlyphAnimatorArray(string name) : base(name)
        {
            values = new Animator[1];
        }

        public override System.Type type => typeof(Animator);

        /// <summary>
        /// The setter casts directly, so assigning an array of any other element type throws
        /// InvalidCastException.
        /// </summary>
        public override object Values { get => values; set => values = (Animator[])value; }
    }
}

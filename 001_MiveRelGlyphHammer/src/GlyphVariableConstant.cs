/*
 * Abstract node kind whose subclasses must supply a GetData value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public abstract class GlyphVariableConstant : GlyphNode
    {
        public abstract object GetData();
    }
}

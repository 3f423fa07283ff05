/*
 * The event node that starts a function graph. IsPublic, true by default, lets GlyphNodeCall nodes
 * of other behaviours call it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

    [GlyphEvent(null, "Function/NewFunction___", 180, 65, 0, 8, 0, 20, 100, false, true, true)]
    public class GlyphNodeFunction : GlyphEvent
    {
        [SerializeField]
        protected bool isPublic = true;

        public virtual bool IsPublic
        {
            get
            {
                return isPublic;
            }
            set
            {
                isPublic = value;
            }
        }
    }
}

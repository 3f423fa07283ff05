/*
 * Supplies a particle renderer's pivot offset as a Vector3. pivot_GetData validates the renderer
 * socket, re-reads the renderer each pull and caches it in _refTarget. It then returns the pivot
 * boxed as object.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Particles/ParticleSystemRenderer/Pivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pivot_Get")]
    public class GlyphParticleSystemRendererPivot_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keep this method-name string in step with the getter below.
        /// </summary>
        [GlyphDataPlug(typeof(Vector3), "pivot_GetData", true, "pivot", false, false)]
        public GlyphDataPlug pivotPlug;

        #region glyph_getters

        public object pivot_GetData()
        {
            // A missing renderer throws instead of returning a zero vector.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            // Boxing copies the Vector3, so later pivot changes on the renderer do not alter a
            // value already handed out.
            return _refTarget.pivot;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "pivot\r\n\r\nModify the pivot point used for rotating particles.\r\n\r\n";
       }
       #endregion
    }
}

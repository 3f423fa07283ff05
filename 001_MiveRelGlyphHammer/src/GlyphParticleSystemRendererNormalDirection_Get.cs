/*
 * Reads back a particle renderer's normal direction as graph data. normalDirection_GetData checks
 * the renderer socket, fetches the renderer on every call and stores it in _refTarget. It returns
 * the live float boxed as object, with no value remembered between pulls.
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
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Particles/ParticleSystemRenderer/NormalDirection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NormalDirection_Get")]
    public class GlyphParticleSystemRendererNormalDirection_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The getter is referenced by name here, so renaming the method requires the same change
        /// in this string.
        /// </summary>
        [GlyphDataPlug(typeof(float), "normalDirection_GetData", true, "normalDirection", false, false)]
        public GlyphDataPlug normalDirectionPlug;

        #region glyph_getters

        public object normalDirection_GetData()
        {
            // An unconnected renderer throws rather than yielding 0f.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.normalDirection;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "normalDirection\r\n\r\nHow much are billboard particle normals oriented towards the camera.\r\n\r\n";
       }
       #endregion
    }
}

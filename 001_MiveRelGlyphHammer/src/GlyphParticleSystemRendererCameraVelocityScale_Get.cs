/*
 * Exposes a particle renderer's camera velocity scale as a pullable float.
 * cameraVelocityScale_GetData checks the renderer socket and re-reads the renderer each call. It
 * stores the renderer in _refTarget and returns the float boxed as object. Nothing is cached
 * between calls except the renderer reference itself.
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
    [GlyphNode("Particles/ParticleSystemRenderer/CameraVelocityScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CameraVelocityScale_Get")]
    public class GlyphParticleSystemRendererCameraVelocityScale_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The method-name string must stay identical to the getter below when either is renamed.
        /// </summary>
        [GlyphDataPlug(typeof(float), "cameraVelocityScale_GetData", true, "cameraVelocityScale", false, false)]
        public GlyphDataPlug cameraVelocityScalePlug;

        #region glyph_getters

        public object cameraVelocityScale_GetData()
        {
            // An unconnected renderer raises GlyphInvalidDataException instead of yielding 0.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.cameraVelocityScale;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "cameraVelocityScale\r\n\r\nHow much are the particles stretched depending on the Camera's speed.\r\n\r\n";
       }
       #endregion
    }
}

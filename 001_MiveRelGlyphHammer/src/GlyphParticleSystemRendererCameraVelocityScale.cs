/*
 * Pushes a camera velocity stretch factor onto a particle renderer. Execute checks that the
 * renderer socket is active and throws if it is not. It reads the renderer, then refreshes
 * local_cameraVelocityScale from its socket only when that socket is active. It writes the float
 * to the renderer before deferring to the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer), typeof(float))]
    [GlyphNode("Particles/ParticleSystemRenderer/CameraVelocityScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CameraVelocityScale_Set")]
    public class GlyphParticleSystemRendererCameraVelocityScale : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback value, starting at 0f. If the socket is unconnected on the first run, 0f is
        /// what reaches the renderer. Later runs reuse the last value received.
        /// </summary>
        public float local_cameraVelocityScale;
        [GlyphDataSocket(typeof(float), true, "cameraVelocityScale", "local_cameraVelocityScale", false, true, false)]
        public GlyphDataSocket cameraVelocityScaleSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The renderer is mandatory, and nothing is written when it is absent.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(cameraVelocityScaleSocket.isItemActive)
                local_cameraVelocityScale = cameraVelocityScaleSocket.GetData<float>();
            // The property is updated before base.Execute, so downstream steps observe the new
            // scale.
            _refTarget.cameraVelocityScale = local_cameraVelocityScale;
            return base.Execute(addl);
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

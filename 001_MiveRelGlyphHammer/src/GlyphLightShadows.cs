/*
 * Sets how a Light casts shadows, using a LightShadows enum, as a graph node. Execute throws
 * GlyphInvalidDataException when the Light socket is inactive. It reads the Light, refreshes
 * local_shadows only from an active shadows socket, and assigns the field to the Light. An
 * inactive shadows socket therefore re-applies the earlier value, or the enum default on a fresh
 * node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(UnityEngine.LightShadows)})]
    [GlyphNode("Light/Shadows", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Shadows_Set")]
    public class GlyphLightShadows : GlyphOp
    {
        /// <summary>
        /// Reference Members
        /// </summary>
        public UnityEngine.Light _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Light), true, "Light", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Value Members
        /// </summary>
        public UnityEngine.LightShadows local_shadows;
        // "local_shadows" is a string that matches the field above; keep them the same when
        // renaming.
        [GlyphDataSocket(typeof(UnityEngine.LightShadows), true, "shadows", "local_shadows", false, true, false)]
        public GlyphDataSocket shadowsSocket;
        /// <summary>
        /// Override the Execute method to
        /// implement custom method behavior.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            
            if (shadowsSocket.isItemActive)
            {
                local_shadows = shadowsSocket.GetData<UnityEngine.LightShadows>();
            }
            _refTarget.shadows = local_shadows;
            // The Light's shadows property is already set when the base class runs.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadows\r\n\r\nHow this light casts shadows\r\n\r\n";
        }
    }
}

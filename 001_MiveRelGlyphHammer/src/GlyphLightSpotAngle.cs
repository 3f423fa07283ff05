/*
 * Sets a Light's spotAngle from a float socket, as a graph node. Execute throws
 * GlyphInvalidDataException if the Light socket is inactive. Otherwise it reads the Light, updates
 * local_spotAngle only when spotAngleSocket is active, and assigns it. An inactive angle socket
 * re-applies the last angle read, or 0 on a fresh node. No range check happens in this class.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(float)})]
    [GlyphNode("Light/SpotAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpotAngle_Set")]
    public class GlyphLightSpotAngle : GlyphOp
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
        public float local_spotAngle;
        [GlyphDataSocket(typeof(float), true, "spotAngle", "local_spotAngle", false, true, false)]
        public GlyphDataSocket spotAngleSocket;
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
            
            if (spotAngleSocket.isItemActive)
            {
                local_spotAngle = spotAngleSocket.GetData<float>();
            }
            // Example: a run reading 30 sets 30. A later run with spotAngleSocket inactive sets 30
            // again.
            _refTarget.spotAngle = local_spotAngle;
            return base.Execute(addl);
        }

        // Returns fixed text with CRLF line breaks.
        public override string GetTooltip()
        {
            return "spotAngle\r\n\r\nThe angle of the light's spotlight cone in degrees.\r\n\r\n";
        }
    }
}

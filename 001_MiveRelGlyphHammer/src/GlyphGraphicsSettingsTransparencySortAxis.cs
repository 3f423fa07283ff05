/*
 * Assigns the global transparency sort axis from a Vector3 socket and exposes no output. The field
 * updates only while the socket is active. The assignment happens on every Execute, so the last
 * value read is written again.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Vector3))]
    [GlyphNode("GraphicsSettings/TransparencySortAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TransparencySortAxis_Set")]
    public class GlyphGraphicsSettingsTransparencySortAxis : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (transparencySortAxisSocket.isItemActive)
            {
                local_transparencySortAxis = transparencySortAxisSocket.GetData<UnityEngine.Vector3>();
            }
            // If the socket has never been active, the field is the zero vector (0, 0, 0), and
            // that vector is what gets assigned here.
            UnityEngine.Rendering.GraphicsSettings.transparencySortAxis = local_transparencySortAxis;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"transparencySortAxis

An axis that describes the direction along which the distances of objects are measured for the purpose of sorting.

";
        }

        public UnityEngine.Vector3 local_transparencySortAxis;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "transparencySortAxis", "local_transparencySortAxis", false, true, false)]
        public GlyphDataSocket transparencySortAxisSocket;

    }
}

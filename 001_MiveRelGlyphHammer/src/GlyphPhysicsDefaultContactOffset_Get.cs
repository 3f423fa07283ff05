//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only node: as a GlyphNoOp it has no Execute here and only exposes a getter.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultContactOffset", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultContactOffset_Get")]
    [GlyphSupportsSocket(new[] {typeof(float)})]
    public class GlyphPhysicsDefaultContactOffset_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(float), "defaultContactOffset_GetData", true, "defaultContactOffset", false)]
        public GlyphDataPlug defaultContactOffsetPlug;

        // Reads the live global each time the plug is queried instead of caching it, so it
        // reflects any setter node that ran earlier.
        public object defaultContactOffset_GetData()
        {
           return Physics.defaultContactOffset;
        }

        public override string GetTooltip()
        {
           return "defaultContactOffset\r\n\r\nThe default contact offset of the newly created colliders.\r\n\r\n";
        }
    }
}

//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node that writes the global Physics.defaultContactOffset. It shares its menu path with the
    /// getter node, and the two are told apart by the _Set and _Get functionSignature.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultContactOffset", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultContactOffset_Set")]
    [GlyphSupportsPlug(new[] {typeof(float)})]
    public class GlyphPhysicsDefaultContactOffset : GlyphOp
    {
        public float local_defaultContactOffset;
        [GlyphDataSocketAttribute(typeof(float), true, "defaultContactOffset", "local_defaultContactOffset")]
        public GlyphDataSocket defaultContactOffsetSocket;

        // Assigns the field on every run, whether or not the socket is active. An unconnected node
        // still overwrites the global setting with its stored value.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (defaultContactOffsetSocket.isItemActive)
           {
              local_defaultContactOffset = defaultContactOffsetSocket.GetData<float>();
           }
           // A global setting: per the tooltip, it affects colliders created afterwards rather
           // than existing ones.
           Physics.defaultContactOffset = local_defaultContactOffset;
           return base.Execute(addl);
        }

        public override string GetTooltip()
        {
           return "defaultContactOffset\r\n\r\nThe default contact offset of the newly created colliders.\r\n\r\n";
        }
    }
}

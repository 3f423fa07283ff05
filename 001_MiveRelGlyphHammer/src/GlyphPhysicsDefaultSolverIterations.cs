//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node that writes the global Physics.defaultSolverIterations, which affects how joints and
    /// contacts are solved for the whole scene, not just one body.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultSolverIterations", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultSolverIterations_Set")]
    [GlyphSupportsPlug(new[] {typeof(int)})]
    public class GlyphPhysicsDefaultSolverIterations : GlyphOp
    {
        // Defaults to 0, and this value is written even when the socket is inactive. The tooltip
        // requires a positive value.
        public int local_defaultSolverIterations;
        [GlyphDataSocketAttribute(typeof(int), true, "defaultSolverIterations", "local_defaultSolverIterations")]
        public GlyphDataSocket defaultSolverIterationsSocket;

        // Reads the socket only if it is active, then always assigns the global. Running the node
        // repeatedly reapplies the same stored value.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (defaultSolverIterationsSocket.isItemActive)
           {
              local_defaultSolverIterations = defaultSolverIterationsSocket.GetData<int>();
           }
           Physics.defaultSolverIterations = local_defaultSolverIterations;
           return base.Execute(addl);
        }

        public override string GetTooltip()
        {
           return "defaultSolverIterations\r\n\r\nThe defaultSolverIterations determines how accurately Rigidbody joints and collision contacts are resolved. (default 6). Must be positive.\r\n\r\n";
        }
    }
}

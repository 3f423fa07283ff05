//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node that writes the global Physics.defaultSolverVelocityIterations. Like the other setters,
    /// it changes physics behaviour for every Rigidbody in the scene.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultSolverVelocityIterations", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultSolverVelocityIterations_Set")]
    [GlyphSupportsPlug(new[] {typeof(int)})]
    public class GlyphPhysicsDefaultSolverVelocityIterations : GlyphOp
    {
        // Starts at 0 and is applied even when the socket is inactive. The tooltip requires a
        // positive value, so a connected socket or a stored value is needed.
        public int local_defaultSolverVelocityIterations;
        [GlyphDataSocketAttribute(typeof(int), true, "defaultSolverVelocityIterations", "local_defaultSolverVelocityIterations")]
        public GlyphDataSocket defaultSolverVelocityIterationsSocket;

        // Refreshes the value from the socket when active, then assigns the global
        // unconditionally. After that, base.Execute continues the graph.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (defaultSolverVelocityIterationsSocket.isItemActive)
           {
              local_defaultSolverVelocityIterations = defaultSolverVelocityIterationsSocket.GetData<int>();
           }
           Physics.defaultSolverVelocityIterations = local_defaultSolverVelocityIterations;
           return base.Execute(addl);
        }

        public override string GetTooltip()
        {
           return "defaultSolverVelocityIterations\r\n\r\nThe defaultSolverVelocityIterations affects how accurately the Rigidbody joints and collision contacts are resolved. (default 1). Must be positive.\r\n\r\n";
        }
    }
}

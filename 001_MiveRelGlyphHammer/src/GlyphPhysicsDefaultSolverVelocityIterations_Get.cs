//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read-only counterpart of the velocity-iterations setter, sharing its menu path and told
    /// apart by the _Get functionSignature.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultSolverVelocityIterations", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultSolverVelocityIterations_Get")]
    [GlyphSupportsSocket(new[] {typeof(int)})]
    public class GlyphPhysicsDefaultSolverVelocityIterations_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(int), "defaultSolverVelocityIterations_GetData", true, "defaultSolverVelocityIterations", false)]
        public GlyphDataPlug defaultSolverVelocityIterationsPlug;

        // Reads the live global each time the plug is queried, so its output follows whichever
        // setter node ran most recently, boxed as an int.
        public object defaultSolverVelocityIterations_GetData()
        {
           return Physics.defaultSolverVelocityIterations;
        }

        public override string GetTooltip()
        {
           return "defaultSolverVelocityIterations\r\n\r\nThe defaultSolverVelocityIterations affects how accurately the Rigidbody joints and collision contacts are resolved. (default 1). Must be positive.\r\n\r\n";
        }
    }
}

//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Getter counterpart with the same menu path, distinguished only by its _Get
    /// functionSignature.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultSolverIterations", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultSolverIterations_Get")]
    [GlyphSupportsSocket(new[] {typeof(int)})]
    public class GlyphPhysicsDefaultSolverIterations_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(int), "defaultSolverIterations_GetData", true, "defaultSolverIterations", false)]
        public GlyphDataPlug defaultSolverIterationsPlug;

        // Queries Physics.defaultSolverIterations on each call, so it returns whatever value any
        // setter last applied rather than a copy taken at execution time.
        public object defaultSolverIterations_GetData()
        {
           return Physics.defaultSolverIterations;
        }

        public override string GetTooltip()
        {
           return "defaultSolverIterations\r\n\r\nThe defaultSolverIterations determines how accurately Rigidbody joints and collision contacts are resolved. (default 6). Must be positive.\r\n\r\n";
        }
    }
}

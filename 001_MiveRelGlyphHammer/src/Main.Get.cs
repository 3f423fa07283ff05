/*
 * Supplies Camera.main through a data plug with no inputs. Nothing is validated, and the static
 * property is read on each pull, so the result can be null.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/Main",
        100, 100,functionSignature="Main_Get")]
    [GlyphSupportsSocket(typeof(Camera))]
    public class GlyphCameraMain_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Camera),nameof(main_GetData), label: "main")]
        public GlyphDataPlug mainPlug;
        public object main_GetData()
        {
            

            return Camera.main;
        }
        public override string GetTooltip() =>
            @"main

The first enabled camera tagged ""MainCamera"" (Read Only).

";
    }
}

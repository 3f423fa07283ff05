/*
 * Read node for the blendDistance of a VisibleReflectionProbe. blendDistance_GetData is called
 * when the plug is read: it verifies that the probe socket is active, throws
 * GlyphInvalidDataException otherwise, loads the probe into _refTarget and returns the distance as
 * a boxed float.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleReflectionProbe))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("VisibleReflectionProbe/BlendDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendDistance_Get")]
    public class GlyphVisibleReflectionProbeBlendDistance_Get : GlyphNoOp
    {
		public VisibleReflectionProbe _refTarget;
		
        [GlyphDataSocket(typeof(VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        /// <summary>
        /// The getter is named by string here, so it must match blendDistance_GetData exactly.
        /// </summary>
        [GlyphDataPlug(typeof(float), "blendDistance_GetData", true, "blendDistance", false, false)]
		public GlyphDataPlug blendDistancePlug;
		
		public object blendDistance_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleReflectionProbe>();
			
            return _refTarget.blendDistance;
        }

        public override string GetTooltip()
        {
            return "blendDistance\r\n\r\nProbe blending distance.\r\n\r\n";
        }
    }
}

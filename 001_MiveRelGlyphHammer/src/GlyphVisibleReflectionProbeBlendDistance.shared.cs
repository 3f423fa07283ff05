/*
 * Sets the blendDistance of a VisibleReflectionProbe and passes the probe on. Execute throws
 * GlyphInvalidDataException when the probe socket is inactive. Otherwise it copies the probe into
 * _refTarget, updates local_blendDistance from blendDistanceSocket if that socket is active,
 * writes the distance to the copy and calls base.Execute. ResultGetData exposes the edited probe.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleReflectionProbe), typeof(float))]
    [GlyphNode("VisibleReflectionProbe/BlendDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendDistance_Set")]
    public class GlyphVisibleReflectionProbeBlendDistance : GlyphOp
    {
		public VisibleReflectionProbe _refTarget;
		
        [GlyphDataSocket(typeof(VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Retained between runs and 0 at first, so an inactive blendDistance socket writes the
		/// last distance received, e.g. 2 after an earlier run that received 2.
		/// </summary>
		public float local_blendDistance;
		
        [GlyphDataSocket(typeof(float), true, "blendDistance", "local_blendDistance", false, true, false)]
		public GlyphDataSocket blendDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleReflectionProbe>();
			if (blendDistanceSocket.isItemActive)
			{
				local_blendDistance = blendDistanceSocket.GetData<float>();
			}
			
			_refTarget.blendDistance = local_blendDistance;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "blendDistance\r\n\r\nProbe blending distance.\r\n\r\n";
        }
    }
}

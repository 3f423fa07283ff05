/*
 * Exposes the range of a VisibleLight on a float plug. range_GetData checks the light socket,
 * throwing GlyphInvalidDataException when it is inactive, reads the light into _refTarget again
 * and returns its range.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("VisibleLight/Range", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Range_Get")]
    public class GlyphVisibleLightRange_Get : GlyphNoOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(float), "range_GetData", true, "range", false, false)]
		public GlyphDataPlug rangePlug;
		
		public object range_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			
            // Returned as a boxed float, e.g. a light with range 10 yields 10f.
            return _refTarget.range;
        }

        public override string GetTooltip()
        {
            return "range\r\n\r\nLight range.\r\n\r\n";
        }
    }
}

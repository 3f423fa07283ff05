/*
 * Data-only node that exposes Screen.resolutions through a plug declared with isArrayConnector
 * set. resolutions_GetData reads the property on each call and returns the Resolution[] as object,
 * which matches the array-connector declaration. The plug attribute links to the method by its
 * name string.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Resolution) })]
	[GlyphNodeAttribute("Screen/Resolutions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Resolutions_Get")]
    public class GlyphScreenResolutions_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(UnityEngine.Resolution), "resolutions_GetData", true, "resolutions", false, false, isArrayConnector=true)]
	public GlyphDataPlug resolutionsPlug;
	
	public object resolutions_GetData()
	{
		return UnityEngine.Screen.resolutions;
	}	
	
        public override string GetTooltip()
        {
            return "resolutions\r\n\r\nAll fullscreen resolutions supported by the monitor (Read Only).\r\n\r\n";
        }
    }
}

/*
 * Data-only node that outputs Unity's Input.location service object for downstream nodes.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/Location", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Location_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.LocationService)})]
	public class GlyphInputLocation_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(UnityEngine.LocationService), "location_GetData", true, "location", false, false)]
		public GlyphDataPlug locationPlug = null;
		
		// Returns the LocationService obtained from Input.location on each call. The string in the
		// plug attribute must match this method's name.
		public object location_GetData()
		{
			return UnityEngine.Input.location;
		}
		
		public override string GetTooltip()
		{
			return @"location

Property for accessing device location (handheld devices only). (Read Only)

";
		}
	}
} //end namespace MiveRel.GlyphHammer

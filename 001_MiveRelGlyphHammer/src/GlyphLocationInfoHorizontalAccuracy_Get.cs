/*
 * Graph node exposing the horizontalAccuracy of a LocationInfo as a float data plug, evaluated on
 * demand by horizontalAccuracy_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LocationInfo))]
	[GlyphSupportsSocket(typeof (float))]
	[GlyphNodeAttribute("LocationInfo/HorizontalAccuracy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalAccuracy_Get")]
	public class GlyphLocationInfoHorizontalAccuracy_Get : GlyphNoOp {
		/// <summary>
		/// Because LocationInfo is a struct, this field keeps a copy of the value read on the most
		/// recent call.
		/// </summary>
		public LocationInfo _refTarget;
		[GlyphDataSocketAttribute(typeof (LocationInfo), true, "LocationInfo", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (float), "horizontalAccuracy_GetData", true, "horizontalAccuracy", false, false)]
		public GlyphDataPlug horizontalAccuracyPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException if the LocationInfo socket is inactive. Otherwise it
		/// stores the struct and returns its horizontalAccuracy boxed as object.
		/// </summary>
		public object horizontalAccuracy_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LocationInfo>();

			return _refTarget.horizontalAccuracy;
		}
		
		public override string GetTooltip() {
			return "horizontalAccuracy\r\n" +
			"\r\n" +
			"Horizontal accuracy of the location.\r\n" +
			"\r\n";
		}
		
	}
}

/*
 * Graph node exposing the longitude of a LocationInfo as a float data plug, read on demand by
 * longitude_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LocationInfo))]
	[GlyphSupportsSocket(typeof (float))]
	[GlyphNodeAttribute("LocationInfo/Longitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Longitude_Get")]
	public class GlyphLocationInfoLongitude_Get : GlyphNoOp {
		/// <summary>
		/// Holds a copy of the LocationInfo struct taken by the last call to longitude_GetData.
		/// </summary>
		public LocationInfo _refTarget;
		[GlyphDataSocketAttribute(typeof (LocationInfo), true, "LocationInfo", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (float), "longitude_GetData", true, "longitude", false, false)]
		public GlyphDataPlug longitudePlug;

		/// <summary>
		/// Throws GlyphInvalidDataException when the LocationInfo socket is inactive. Otherwise it
		/// copies the struct into _refTarget and returns its longitude boxed as object.
		/// </summary>
		public object longitude_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LocationInfo>();

			return _refTarget.longitude;
		}
		
		public override string GetTooltip() {
			return "longitude\r\n" +
			"\r\n" +
			"Geographical device location latitude.\r\n" +
			"\r\n";
		}
		
	}
}

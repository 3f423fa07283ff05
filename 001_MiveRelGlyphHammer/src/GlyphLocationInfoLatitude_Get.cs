/*
 * Graph node exposing the latitude of a LocationInfo as a float data plug, read on demand by
 * latitude_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LocationInfo))]
	[GlyphSupportsSocket(typeof (float))]
	[GlyphNodeAttribute("LocationInfo/Latitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Latitude_Get")]
	public class GlyphLocationInfoLatitude_Get : GlyphNoOp {
		/// <summary>
		/// Copy of the LocationInfo struct from the latest call. It does not change until the
		/// getter runs again.
		/// </summary>
		public LocationInfo _refTarget;
		[GlyphDataSocketAttribute(typeof (LocationInfo), true, "LocationInfo", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (float), "latitude_GetData", true, "latitude", false, false)]
		public GlyphDataPlug latitudePlug;

		/// <summary>
		/// An inactive socket throws. Otherwise the struct is copied in and its latitude is
		/// returned boxed as object.
		/// </summary>
		public object latitude_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LocationInfo>();

			return _refTarget.latitude;
		}
		
		public override string GetTooltip() {
			return "latitude\r\n" +
			"\r\n" +
			"Geographical device location latitude.\r\n" +
			"\r\n";
		}
		
	}
}

/*
 * Graph node exposing the altitude of a LocationInfo as a float data plug, read on demand by
 * altitude_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LocationInfo))]
	[GlyphSupportsSocket(typeof (float))]
	[GlyphNodeAttribute("LocationInfo/Altitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Altitude_Get")]
	public class GlyphLocationInfoAltitude_Get : GlyphNoOp {
		/// <summary>
		/// LocationInfo is a struct, so this field holds a copy of the value taken at the last
		/// GetData call.
		/// </summary>
		public LocationInfo _refTarget;
		[GlyphDataSocketAttribute(typeof (LocationInfo), true, "LocationInfo", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (float), "altitude_GetData", true, "altitude", false, false)]
		public GlyphDataPlug altitudePlug;

		/// <summary>
		/// Throws when the LocationInfo socket is inactive. Otherwise it copies the struct in and
		/// returns its altitude boxed as object.
		/// </summary>
		public object altitude_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LocationInfo>();

			return _refTarget.altitude;
		}
		
		public override string GetTooltip() {
			return "altitude\r\n" +
			"\r\n" +
			"Geographical device location altitude.\r\n" +
			"\r\n";
		}
		
	}
}

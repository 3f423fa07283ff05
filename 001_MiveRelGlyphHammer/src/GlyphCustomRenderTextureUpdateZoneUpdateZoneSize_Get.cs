/*
 * Reads updateZoneSize from a connected CustomRenderTextureUpdateZone. The node has no Execute of
 * its own. The value is produced when the plug's data method, updateZoneSize_GetData, is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("CustomRenderTextureUpdateZone/UpdateZoneSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateZoneSize_Get")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.CustomRenderTextureUpdateZone) })]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3) })]
	public class GlyphCustomRenderTextureUpdateZoneUpdateZoneSize_Get : GlyphNoOp
	{

		public UnityEngine.CustomRenderTextureUpdateZone _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
	
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "updateZoneSize_GetData", true, "updateZoneSize", false, false)]
		public GlyphDataPlug updateZoneSizePlug;
	
		// Each call re-reads the target socket, so the size always reflects the zone connected at
		// that moment. The Vector3 comes back boxed as Object.
		public System.Object updateZoneSize_GetData() {
			// With no zone there is no size to report, so the read fails with
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive) {
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
			_refTarget = _refTargetSocket.GetData<UnityEngine.CustomRenderTextureUpdateZone>();
			return _refTarget.updateZoneSize;
		}
		
		public override string GetTooltip() {
			return @"updateZoneSize

Size of the Update Zone.

"; }
	}
}

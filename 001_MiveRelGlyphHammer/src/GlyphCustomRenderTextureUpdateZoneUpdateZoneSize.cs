/*
 * Sets updateZoneSize on a CustomRenderTextureUpdateZone and offers the changed zone on the result
 * plug. Execute checks that the target socket is active, reads the zone, takes the size from its
 * socket when that socket is active, and writes the size into the zone. Later nodes read
 * _refTarget through ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("CustomRenderTextureUpdateZone/UpdateZoneSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateZoneSize_Set")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.CustomRenderTextureUpdateZone), typeof(UnityEngine.Vector3) })]
	public class GlyphCustomRenderTextureUpdateZoneUpdateZoneSize : GlyphOp
	{

		public UnityEngine.CustomRenderTextureUpdateZone _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns whatever Execute last stored. If this plug is read before any run, the caller
		// gets the field's default zone.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.CustomRenderTextureUpdateZone), "ResultGetData", true, "CustomRenderTextureUpdateZone")]
		public GlyphDataPlug result;
	
		// Defaults to (0,0,0). With the socket inactive and nothing set before, the zone's size is
		// written as zero in every axis.
		public UnityEngine.Vector3 local_updateZoneSize = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "updateZoneSize", "local_updateZoneSize", false, true, false)]
		public GlyphDataSocket updateZoneSizeSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
	  		// The zone socket is mandatory; an inactive one raises GlyphInvalidDataException and
	  		// skips the write and base.Execute.
	  		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.CustomRenderTextureUpdateZone>();
			if(updateZoneSizeSocket.isItemActive ) {
				this.local_updateZoneSize = updateZoneSizeSocket.GetData<UnityEngine.Vector3>();
			}
			// The size lands in _refTarget, not in the socket's source, so other nodes see it only
			// through the result plug.
			_refTarget.updateZoneSize =  local_updateZoneSize;

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"updateZoneSize

Size of the Update Zone.

"; }
	}
}

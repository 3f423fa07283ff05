/*
 * Sets the update-zone center on a CustomRenderTextureUpdateZone as a step in a node graph.
 * Execute needs a zone from the priority target socket and throws if that socket is inactive. It
 * then takes the new center from its socket, or keeps the value already held in
 * local_updateZoneCenter. It writes that center into the zone held in _refTarget, which is the
 * value the result plug hands to later nodes.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("CustomRenderTextureUpdateZone/UpdateZoneCenter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateZoneCenter_Set")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.CustomRenderTextureUpdateZone), typeof(UnityEngine.Vector3) })]
	public class GlyphCustomRenderTextureUpdateZoneUpdateZoneCenter : GlyphOp
	{

		// Holds the zone after Execute has written the center into it, and ResultGetData reads
		// this field. Before the first run it holds the field's default.
		public UnityEngine.CustomRenderTextureUpdateZone _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.CustomRenderTextureUpdateZone), true, "CustomRenderTextureUpdateZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.CustomRenderTextureUpdateZone), "ResultGetData", true, "CustomRenderTextureUpdateZone")]
		public GlyphDataPlug result;
	
		// Starts as the zero vector. A value pulled from the socket stays here, so a later run
		// with the socket inactive reuses the last center.
		public UnityEngine.Vector3 local_updateZoneCenter = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "updateZoneCenter", "local_updateZoneCenter", false, true, false)]
		public GlyphDataSocket updateZoneCenterSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
	  		// A zone is required; without one the node stops with GlyphInvalidDataException before
	  		// it changes anything.
	  		if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.CustomRenderTextureUpdateZone>();
			if(updateZoneCenterSocket.isItemActive ) {
				this.local_updateZoneCenter = updateZoneCenterSocket.GetData<UnityEngine.Vector3>();
			}
			// Assigns after both reads, so the zone always gets the center chosen for this run.
			_refTarget.updateZoneCenter =  local_updateZoneCenter;

			// Returns the base class's result only after the zone has been updated.
			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"updateZoneCenter

Position of the center of the Update Zone within the Custom Render Texture.

"; }
	}
}

/*
 * Output-only node that publishes whether a Camera uses occlusion culling. It does nothing on
 * execution. useOcclusionCulling_GetData, named in the plug attribute, resolves the camera through
 * its socket and reads the flag each time a consumer pulls the value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("Camera/UseOcclusionCulling",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseOcclusionCulling_Get")]
	public class GlyphCameraUseOcclusionCulling_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean),"useOcclusionCulling_GetData",true,"useOcclusionCulling",false,false)]
		public GlyphDataPlug useOcclusionCullingPlug;

		public System.Object useOcclusionCulling_GetData(){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// This reports the camera setting itself, not whether occlusion data is actually
			// present.
			return (_refTarget.useOcclusionCulling);
		}

		public override string GetTooltip(){
			return "useOcclusionCulling\r\n\r\nWhether or not the Camera will use occlusion culling during rendering.\r\n\r\n";
		}

	}
}

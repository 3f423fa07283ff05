/*
 * Output-only node that publishes the RenderTexture a Camera currently renders into. Nothing
 * happens on execution. The plug attribute points at targetTexture_GetData by name, and that
 * method re-reads the camera from its socket on every pull.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(UnityEngine.RenderTexture))]
	[GlyphNode("Camera/TargetTexture",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TargetTexture_Get")]
	public class GlyphCameraTargetTexture_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.RenderTexture),"targetTexture_GetData",true,"targetTexture",false,false)]
		public GlyphDataPlug targetTexturePlug;

		public System.Object targetTexture_GetData(){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// A camera that draws to the screen has no target texture, so this hands back null to
			// the consumer.
			return (_refTarget.targetTexture);
		}

		public override string GetTooltip(){
			return "targetTexture\r\n\r\nDestination render texture.\r\n\r\n";
		}

	}
}

/*
 * Output-only node that exposes a Camera's useJitteredProjectionMatrixForTransparentRendering flag
 * as a Boolean. Executing it does nothing. The plug attribute binds the output to
 * useJitteredProjectionMatrixForTransparentRendering_GetData by its string name, so renaming that
 * method must be matched in the attribute string. That method validates the camera socket, caches
 * the camera and returns the live flag.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("Camera/UseJitteredProjectionMatrixForTransparentRendering",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseJitteredProjectionMatrixForTransparentRendering_Get")]
	public class GlyphCameraUseJitteredProjectionMatrixForTransparentRendering_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean),"useJitteredProjectionMatrixForTransparentRendering_GetData",true,"useJitteredProjectionMatrixForTransparentRendering",false,false)]
		public GlyphDataPlug useJitteredProjectionMatrixForTransparentRenderingPlug;

		public System.Object useJitteredProjectionMatrixForTransparentRendering_GetData(){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// The bool comes back boxed as an object, matching the return type expected by the
			// plug.
			return (_refTarget.useJitteredProjectionMatrixForTransparentRendering);
		}

		public override string GetTooltip(){
			return "useJitteredProjectionMatrixForTransparentRendering\r\n\r\nShould the jittered matrix be used for transparency rendering?\r\n\r\n";
		}

	}
}

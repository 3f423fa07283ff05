/*
 * Output-only node that exposes a Camera's current world-to-camera matrix. Executing it does
 * nothing. worldToCameraMatrix_GetData, which the plug attribute names, checks the camera socket
 * and reads the matrix anew on each pull.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(UnityEngine.Matrix4x4))]
	[GlyphNode("Camera/WorldToCameraMatrix",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="WorldToCameraMatrix_Get")]
	public class GlyphCameraWorldToCameraMatrix_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Matrix4x4),"worldToCameraMatrix_GetData",true,"worldToCameraMatrix",false,false)]
		public GlyphDataPlug worldToCameraMatrixPlug;

		public System.Object worldToCameraMatrix_GetData(){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// Reflects either Unity's Transform-derived matrix or a matrix assigned earlier by the
			// setter node, whichever is currently in effect.
			return (_refTarget.worldToCameraMatrix);
		}

		public override string GetTooltip(){
			return "worldToCameraMatrix\r\n\r\nMatrix that transforms from world to camera space.\r\n\r\n";
		}

	}
}

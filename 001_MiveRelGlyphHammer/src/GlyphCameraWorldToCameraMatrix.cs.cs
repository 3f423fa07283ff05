/*
 * Graph node that overrides a Camera's world-to-camera matrix. Execute requires an active camera
 * socket. It takes a Matrix4x4 from the matrix socket when that socket is active, otherwise keeps
 * local_worldToCameraMatrix, then assigns the matrix and returns the base GlyphOp.Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.Matrix4x4))]
	[GlyphNode("Camera/WorldToCameraMatrix",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="WorldToCameraMatrix_Set")]
	public class GlyphCameraWorldToCameraMatrix:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Keeps its C# default until a connected socket supplies a matrix, and it persists across
		/// executions after that.
		/// </summary>
		public UnityEngine.Matrix4x4 local_worldToCameraMatrix;
		[GlyphDataSocket(typeof(UnityEngine.Matrix4x4),true,"worldToCameraMatrix",null,false,true,false)]
		public GlyphDataSocket worldToCameraMatrixSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			if (worldToCameraMatrixSocket.isItemActive) {local_worldToCameraMatrix=worldToCameraMatrixSocket.GetData<UnityEngine.Matrix4x4>();}
			// Once this is assigned, Unity stops deriving the view matrix from the camera's
			// Transform, so moving the camera no longer changes what it sees. This lasts until
			// ResetWorldToCameraMatrix is called on it.
			_refTarget.worldToCameraMatrix = local_worldToCameraMatrix;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "worldToCameraMatrix\r\n\r\nMatrix that transforms from world to camera space.\r\n\r\n";
		}

	}
}

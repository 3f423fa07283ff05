/*
 * Graph node that converts a viewport-space point to screen space for a Camera. Execute requires
 * an active camera socket and takes the point from positionSocket when that socket is active,
 * otherwise from local_position. It stores the converted point in retValue and then returns the
 * base GlyphOp.Execute result. ResultGetData later returns that stored point to any consumer.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.Vector3))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("Camera/ViewportToScreenPoint",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ViewportToScreenPoint (position)")]
	public class GlyphCameraViewportToScreenPoint:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector3 local_position;
		[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"position","local_position",false,true,false)]
		public GlyphDataSocket positionSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			if (positionSocket.isItemActive) {local_position=positionSocket.GetData<UnityEngine.Vector3>();}
			// For a camera whose pixel rect is 1920x1080 at the origin, (0.5,0.5,10) maps to
			// (960,540,10). The x and y components are scaled by the pixel size, and z passes
			// through unchanged.
			retValue = _refTarget.ViewportToScreenPoint(local_position);
			return base.Execute(addl);
		}

		/// <summary>
		/// Kept between executions, so reading the plug before the node has run yields (0,0,0).
		/// </summary>
		public UnityEngine.Vector3 retValue;

		[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
		public GlyphDataPlug result;

		/// <summary>
		/// No recomputation happens here. The value dates from the last Execute call.
		/// </summary>
		public System.Object ResultGetData(){
			return retValue;
		}

		public override string GetTooltip(){
			return "Vector3 Camera.ViewportToScreenPoint(Vector3 position)\r\n\r\nTransforms position from viewport space into screen space.\r\n\r\nposition\r\n";
		}

	}
}

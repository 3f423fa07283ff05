/*
 * Graph node that maps a viewport-space point into world space using a Camera. Execute checks the
 * camera socket, takes the position from its socket or from the stored local_position, and stores
 * the resulting world point in retValue. It then defers to the base GlyphOp.Execute. ResultGetData
 * exposes the stored point afterwards, so execution must precede any read of the output.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.Vector3))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("Camera/ViewportToWorldPoint",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ViewportToWorldPoint (position)")]
	public class GlyphCameraViewportToWorldPoint:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector3 local_position;
		[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"position","local_position",false,true,false)]
		public GlyphDataSocket positionSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// An inactive position socket reuses the previous position. A new node starts from
			// (0,0,0).
			if (positionSocket.isItemActive) {local_position=positionSocket.GetData<UnityEngine.Vector3>();}
			// The z component is taken as the distance from the camera in world units. With z of 0
			// the point lands on the camera's own position plane, so a point in front of the
			// camera needs a positive z.
			retValue = _refTarget.ViewportToWorldPoint(local_position);
			return base.Execute(addl);
		}

		/// <summary>
		/// Latest world-space result. It remains (0,0,0) until the first successful execution.
		/// </summary>
		public UnityEngine.Vector3 retValue;

		[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
		public GlyphDataPlug result;

		/// <summary>
		/// Returns the boxed stored vector from the last run.
		/// </summary>
		public System.Object ResultGetData(){
			return retValue;
		}

		public override string GetTooltip(){
			return "Vector3 Camera.ViewportToWorldPoint(Vector3 position)\r\n\r\nTransforms position from viewport space into world space.\r\n\r\npositionThe 3d vector in Viewport space.\r\nThe 3d vector in World space.\r\n";
		}

	}
}

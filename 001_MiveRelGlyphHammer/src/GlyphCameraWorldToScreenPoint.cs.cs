/*
 * Graph node that projects a world-space position to screen coordinates through a Camera. Execute
 * validates the camera socket, takes the position from positionSocket when it is active, otherwise
 * from local_position, and stores the projection in retValue. It then returns the base
 * GlyphOp.Execute result. ResultGetData serves the stored value, so consumers read whatever the
 * most recent execution produced.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.Vector3))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("Camera/WorldToScreenPoint",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="WorldToScreenPoint (position)")]
	public class GlyphCameraWorldToScreenPoint:GlyphOp{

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
			// The x and y outputs are in pixels from the bottom-left of the screen, and z is the
			// distance from the camera in world units. A negative z means the point lies behind
			// the camera, and its x and y should not be drawn as-is.
			retValue = _refTarget.WorldToScreenPoint(local_position);
			return base.Execute(addl);
		}

		/// <summary>
		/// Starts as (0,0,0) and is replaced on each execution.
		/// </summary>
		public UnityEngine.Vector3 retValue;

		[GlyphDataPlug(typeof(UnityEngine.Vector3),"ResultGetData",true,"Vector3",false,false)]
		public GlyphDataPlug result;

		/// <summary>
		/// Gives back the boxed value from the last Execute without checking the camera socket
		/// again.
		/// </summary>
		public System.Object ResultGetData(){
			return retValue;
		}

		public override string GetTooltip(){
			return "Vector3 Camera.WorldToScreenPoint(Vector3 position)\r\n\r\nTransforms position from world space into screen space.\r\n\r\nposition\r\n";
		}

	}
}

/*
 * Graph node that casts a ray from a Camera through a viewport point. Execute validates the camera
 * socket, takes the point from its socket or from the stored local_position, and saves the ray in
 * retValue before it returns the base GlyphOp.Execute result. ResultGetData hands that stored ray
 * to consumers, so the output stays current only when Execute runs first.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.Vector3))]
	[GlyphSupportsSocket(typeof(UnityEngine.Ray))]
	[GlyphNode("Camera/ViewportPointToRay",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="ViewportPointToRay (position)")]
	public class GlyphCameraViewportPointToRay:GlyphOp{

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
			// Viewport coordinates run from (0,0) at the bottom-left to (1,1) at the top-right.
			// For example, (0.5,0.5,0) gives a ray through the centre of the view, and the z
			// component does not affect the direction.
			retValue = _refTarget.ViewportPointToRay(local_position);
			return base.Execute(addl);
		}

		/// <summary>
		/// Holds the ray from the latest execution. Before the first run it is default(Ray).
		/// </summary>
		public UnityEngine.Ray retValue;

		[GlyphDataPlug(typeof(UnityEngine.Ray),"ResultGetData",true,"Ray",false,false)]
		public GlyphDataPlug result;

		/// <summary>
		/// Returns the cached ray without recomputing it, so a camera that moves after execution is
		/// not reflected until the next run.
		/// </summary>
		public System.Object ResultGetData(){
			return retValue;
		}

		public override string GetTooltip(){
			return "Ray Camera.ViewportPointToRay(Vector3 position)\r\n\r\nReturns a ray going from camera through a viewport point.\r\n\r\nposition\r\n";
		}

	}
}

/*
 * Graph node that turns occlusion culling on or off for a Camera. Execute demands an active camera
 * socket and reads the camera. It takes the flag from its socket when that socket is active, else
 * reuses local_useOcclusionCulling, assigns it to the camera and returns the base GlyphOp.Execute
 * result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(System.Boolean))]
	[GlyphNode("Camera/UseOcclusionCulling",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseOcclusionCulling_Set")]
	public class GlyphCameraUseOcclusionCulling:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Bool field that defaults to false, so an unconnected new node disables occlusion culling
		/// on the camera.
		/// </summary>
		public System.Boolean local_useOcclusionCulling;
		[GlyphDataSocket(typeof(System.Boolean),true,"useOcclusionCulling","local_useOcclusionCulling",false,true,false)]
		public GlyphDataSocket useOcclusionCullingSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			if (useOcclusionCullingSocket.isItemActive) {local_useOcclusionCulling=useOcclusionCullingSocket.GetData<System.Boolean>();}
			// Setting this to true has a visible effect only when the scene has baked occlusion
			// data for Unity to use.
			_refTarget.useOcclusionCulling = local_useOcclusionCulling;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "useOcclusionCulling\r\n\r\nWhether or not the Camera will use occlusion culling during rendering.\r\n\r\n";
		}

	}
}

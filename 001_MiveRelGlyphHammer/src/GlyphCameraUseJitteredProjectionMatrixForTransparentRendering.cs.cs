/*
 * Graph node that switches whether a Camera uses its jittered projection matrix when rendering
 * transparent geometry. Execute first requires an active camera socket and stores the camera in
 * _refTarget. It takes the flag from its own socket when that socket is active and otherwise
 * reuses local_useJitteredProjectionMatrixForTransparentRendering. It then writes the flag to the
 * camera and returns the base GlyphOp.Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(System.Boolean))]
	[GlyphNode("Camera/UseJitteredProjectionMatrixForTransparentRendering",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UseJitteredProjectionMatrixForTransparentRendering_Set")]
	public class GlyphCameraUseJitteredProjectionMatrixForTransparentRendering:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Bool field that starts false. Because it is kept between runs, an unconnected input
		/// repeats the last flag this node received.
		/// </summary>
		public System.Boolean local_useJitteredProjectionMatrixForTransparentRendering;
		[GlyphDataSocket(typeof(System.Boolean),true,"useJitteredProjectionMatrixForTransparentRendering","local_useJitteredProjectionMatrixForTransparentRendering",false,true,false)]
		public GlyphDataSocket useJitteredProjectionMatrixForTransparentRenderingSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// The flag is read only when its socket is active. With no active input, a new node
			// passes false to the camera.
			if (useJitteredProjectionMatrixForTransparentRenderingSocket.isItemActive) {local_useJitteredProjectionMatrixForTransparentRendering=useJitteredProjectionMatrixForTransparentRenderingSocket.GetData<System.Boolean>();}
			// Assigned before base.Execute runs, so nodes that follow this one in the execution
			// flow already see the new setting.
			_refTarget.useJitteredProjectionMatrixForTransparentRendering = local_useJitteredProjectionMatrixForTransparentRendering;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "useJitteredProjectionMatrixForTransparentRendering\r\n\r\nShould the jittered matrix be used for transparency rendering?\r\n\r\n";
		}

	}
}

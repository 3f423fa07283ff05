/*
 * Graph node that assigns a RenderTexture to a Camera's targetTexture when executed. Execute
 * requires an active camera socket. It takes the texture from its own socket when that socket is
 * active, otherwise keeps the texture stored in local_targetTexture, and then hands the return
 * value of the base GlyphOp.Execute back to the graph.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.RenderTexture))]
	[GlyphNode("Camera/TargetTexture",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TargetTexture_Set")]
	public class GlyphCameraTargetTexture:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Reference field that starts as null and persists between executions, so it remembers the
		/// last texture received.
		/// </summary>
		public UnityEngine.RenderTexture local_targetTexture;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture),true,"targetTexture",null,false,true,false)]
		public GlyphDataSocket targetTextureSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			if (targetTextureSocket.isItemActive) {local_targetTexture=targetTextureSocket.GetData<UnityEngine.RenderTexture>();}
			// While the field is still null this clears targetTexture, and Unity then renders the
			// camera to the screen instead of a texture.
			_refTarget.targetTexture = local_targetTexture;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "targetTexture\r\n\r\nDestination render texture.\r\n\r\n";
		}

	}
}

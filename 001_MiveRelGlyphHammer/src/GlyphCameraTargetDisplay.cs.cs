/*
 * Graph node that writes an integer onto a Camera's targetDisplay property when it executes.
 * Execute needs an active camera socket. It takes the display index from the value socket when
 * that socket is active and otherwise reuses whatever local_targetDisplay already holds. It then
 * returns whatever the base GlyphOp.Execute returns.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(System.Int32))]
	[GlyphNode("Camera/TargetDisplay",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TargetDisplay_Set")]
	public class GlyphCameraTargetDisplay:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public System.Int32 local_targetDisplay;
		[GlyphDataSocket(typeof(System.Int32),true,"targetDisplay","local_targetDisplay",false,true,false)]
		public GlyphDataSocket targetDisplaySocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			// An unconnected camera stops the node with GlyphInvalidDataException before any
			// property is touched.
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// An inactive socket leaves the field untouched, so a fresh node writes 0 (Unity's
			// first display) and a reused node writes its last value.
			if (targetDisplaySocket.isItemActive) {local_targetDisplay=targetDisplaySocket.GetData<System.Int32>();}
			_refTarget.targetDisplay = local_targetDisplay;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "targetDisplay\r\n\r\nSet the target display for this Camera.\r\n\r\n";
		}

	}
}

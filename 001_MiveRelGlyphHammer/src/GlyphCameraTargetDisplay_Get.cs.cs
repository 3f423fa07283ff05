/*
 * Output-only node that exposes a Camera's targetDisplay as an Int32. It does no work when
 * executed. The plug attribute names targetDisplay_GetData, which resolves the camera and reads
 * the property each time the value is pulled, so renaming that method must be matched in the
 * attribute string.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("Camera/TargetDisplay",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TargetDisplay_Get")]
	public class GlyphCameraTargetDisplay_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Int32),"targetDisplay_GetData",true,"targetDisplay",false,false)]
		public GlyphDataPlug targetDisplayPlug;

		public System.Object targetDisplay_GetData(){
			// A missing camera raises GlyphInvalidDataException rather than yielding a default
			// index.
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			return (_refTarget.targetDisplay);
		}

		public override string GetTooltip(){
			return "targetDisplay\r\n\r\nSet the target display for this Camera.\r\n\r\n";
		}

	}
}

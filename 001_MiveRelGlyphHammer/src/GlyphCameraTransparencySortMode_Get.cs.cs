/*
 * Output-only node that reports a Camera's current TransparencySortMode. It has no execution
 * behaviour. The value is fetched on demand by transparencySortMode_GetData, whose name must match
 * the string in the plug attribute, and the camera is looked up again on every pull.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(UnityEngine.TransparencySortMode))]
	[GlyphNode("Camera/TransparencySortMode",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TransparencySortMode_Get")]
	public class GlyphCameraTransparencySortMode_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.TransparencySortMode),"transparencySortMode_GetData",true,"transparencySortMode",false,false)]
		public GlyphDataPlug transparencySortModePlug;

		public System.Object transparencySortMode_GetData(){
			// Each pull repeats this check, so disconnecting the camera after an earlier
			// successful read still raises an exception.
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			return (_refTarget.transparencySortMode);
		}

		public override string GetTooltip(){
			return "transparencySortMode\r\n\r\nTransparent object sorting mode.\r\n\r\n";
		}

	}
}

/*
 * Output-only node that exposes a Camera's world-space velocity as a Vector3. Unity makes this
 * property read-only, so no setter node accompanies it. The plug attribute routes pulls to
 * velocity_GetData by name, and that method checks the camera socket before reading.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("Camera/Velocity",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Velocity_Get")]
	public class GlyphCameraVelocity_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector3),"velocity_GetData",true,"velocity",false,false)]
		public GlyphDataPlug velocityPlug;

		public System.Object velocity_GetData(){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// The value is re-read from the camera on each pull and boxed.
			return (_refTarget.velocity);
		}

		public override string GetTooltip(){
			return "velocity\r\n\r\nGet the world-space speed of the camera (Read Only).\r\n\r\n";
		}

	}
}

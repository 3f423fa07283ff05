/*
 * Output-only node that exposes a Camera's transparencySortAxis as a Vector3. It performs no
 * action when executed. Consumers pull the value through transparencySortAxis_GetData, named in
 * the plug attribute. That method checks the camera socket, caches the camera in _refTarget and
 * reads the live property.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("Camera/TransparencySortAxis",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TransparencySortAxis_Get")]
	public class GlyphCameraTransparencySortAxis_Get:GlyphNoOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector3),"transparencySortAxis_GetData",true,"transparencySortAxis",false,false)]
		public GlyphDataPlug transparencySortAxisPlug;

		public System.Object transparencySortAxis_GetData(){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// The Vector3 is boxed into an object, so consumers receive a copy and changing it
			// does not alter the camera.
			return (_refTarget.transparencySortAxis);
		}

		public override string GetTooltip(){
			return "transparencySortAxis\r\n\r\nAn axis that describes the direction along which the distances of objects are measured for the purpose of sorting.\r\n\r\n";
		}

	}
}

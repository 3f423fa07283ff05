/*
 * Graph node that sets the axis Unity uses to sort transparent objects for a Camera. Execute
 * checks that the camera socket is active and reads the camera. It takes a Vector3 from the axis
 * socket if that socket is active, otherwise reuses local_transparencySortAxis. It then writes the
 * property and returns the base GlyphOp.Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.Vector3))]
	[GlyphNode("Camera/TransparencySortAxis",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TransparencySortAxis_Set")]
	public class GlyphCameraTransparencySortAxis:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector3 local_transparencySortAxis;
		[GlyphDataSocket(typeof(UnityEngine.Vector3),true,"transparencySortAxis","local_transparencySortAxis",false,true,false)]
		public GlyphDataSocket transparencySortAxisSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			// With no active input, a new node writes (0,0,0), since the field keeps its C#
			// default until a value arrives.
			if (transparencySortAxisSocket.isItemActive) {local_transparencySortAxis=transparencySortAxisSocket.GetData<UnityEngine.Vector3>();}
			// Unity consults this axis only while transparencySortMode is CustomAxis, so it
			// usually pairs with the TransparencySortMode setter node.
			_refTarget.transparencySortAxis = local_transparencySortAxis;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "transparencySortAxis\r\n\r\nAn axis that describes the direction along which the distances of objects are measured for the purpose of sorting.\r\n\r\n";
		}

	}
}

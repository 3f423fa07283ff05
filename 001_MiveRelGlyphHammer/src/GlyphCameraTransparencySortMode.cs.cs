/*
 * Graph node that sets how a Camera sorts transparent objects. Execute fails with
 * GlyphInvalidDataException when the camera socket is inactive. It then reads the camera and takes
 * a TransparencySortMode from the mode socket if that socket is active, else keeps the stored
 * local value. Finally it assigns the mode and returns the base GlyphOp.Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.Camera),typeof(UnityEngine.TransparencySortMode))]
	[GlyphNode("Camera/TransparencySortMode",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="TransparencySortMode_Set")]
	public class GlyphCameraTransparencySortMode:GlyphOp{

		public UnityEngine.Camera _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Camera), true,"Camera",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Enum field that defaults to value 0, which is TransparencySortMode.Default. An
		/// unconnected new node therefore restores default sorting.
		/// </summary>
		public UnityEngine.TransparencySortMode local_transparencySortMode;
		[GlyphDataSocket(typeof(UnityEngine.TransparencySortMode),true,"transparencySortMode","local_transparencySortMode",false,true,false)]
		public GlyphDataSocket transparencySortModeSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null){
			if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Camera>();
			if (transparencySortModeSocket.isItemActive) {local_transparencySortMode=transparencySortModeSocket.GetData<UnityEngine.TransparencySortMode>();}
			// Choosing CustomAxis here makes Unity use the camera's transparencySortAxis, which
			// the TransparencySortAxis setter node writes.
			_refTarget.transparencySortMode = local_transparencySortMode;
			return base.Execute(addl);
		}

		public override string GetTooltip(){
			return "transparencySortMode\r\n\r\nTransparent object sorting mode.\r\n\r\n";
		}

	}
}

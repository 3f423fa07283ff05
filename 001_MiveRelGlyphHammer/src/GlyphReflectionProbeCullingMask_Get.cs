/*
 * Graph node that outputs the cullingMask of a ReflectionProbe as an Int32 and takes no action on
 * execution. cullingMask_GetData, named by string in the plug attribute, requires an active probe
 * socket. It stores the probe in _refTarget and returns the mask boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/CullingMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMask_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Int32))]
	public class GlyphReflectionProbeCullingMask_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Int32), "cullingMask_GetData", true, "cullingMask")]
		public GlyphDataPlug cullingMaskPlug;
		
		/// <summary>
		/// The mask is an int bit field over Unity layers, so for example a value of 1 selects only
		/// layer 0. It is read anew each call, and an inactive socket throws
		/// GlyphInvalidDataException.
		/// </summary>
		public object cullingMask_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.cullingMask;}
		
		public override string GetTooltip()
		{ 
			return
				"cullingMask\r\n" +
				"\r\n" +
				"This is used to render parts of the reflecion probe's surrounding selectively.\r\n" + 
				"\r\n"
				;
		}
	}
}

/*
 * Graph node that exposes the clearFlags of a ReflectionProbe as a ReflectionProbeClearFlags
 * output and does nothing when executed. clearFlags_GetData, named by string in the plug
 * attribute, validates the probe socket. It caches the probe in _refTarget and returns the enum
 * value boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/ClearFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearFlags_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(ReflectionProbeClearFlags))]
	public class GlyphReflectionProbeClearFlags_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(ReflectionProbeClearFlags), "clearFlags_GetData", true, "clearFlags")]
		public GlyphDataPlug clearFlagsPlug;
		
		/// <summary>
		/// The enum comes back boxed as object with its enum type preserved, not as a plain
		/// integer. An inactive probe socket throws GlyphInvalidDataException.
		/// </summary>
		public object clearFlags_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.clearFlags;}
		
		public override string GetTooltip()
		{ 
			return
				"clearFlags\r\n" +
				"\r\n" +
				"How the reflection probe clears the background.\r\n" + 
				"\r\n"
				;
		}
	}
}

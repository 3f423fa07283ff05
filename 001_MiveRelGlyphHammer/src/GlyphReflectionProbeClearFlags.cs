/*
 * Graph node that sets how a ReflectionProbe clears its background, using the
 * ReflectionProbeClearFlags enum from UnityEngine.Rendering, which is why that namespace is
 * imported. Execute needs an active probe socket and throws GlyphInvalidDataException otherwise.
 * It then fetches the probe, takes a new enum value only from an active clearFlags socket, writes
 * local_clearFlags, and passes control through the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/ClearFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearFlags_Set")]
	[GlyphSupportsPlug( typeof(ReflectionProbe), typeof(ReflectionProbeClearFlags))]
	public class GlyphReflectionProbeClearFlags : GlyphOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Persists across runs and is reapplied whenever the clearFlags socket is inactive. A new
		/// instance holds the enum's zero value unless the field was assigned elsewhere.
		/// </summary>
		public ReflectionProbeClearFlags local_clearFlags;
		[GlyphDataSocket(typeof(ReflectionProbeClearFlags), true, "clearFlags", "local_clearFlags")]
		public GlyphDataSocket clearFlagsSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();
			// The socket's data is read as ReflectionProbeClearFlags, so the upstream value has to
			// be of that enum type for GetData to deliver it.
			if ( clearFlagsSocket.isItemActive ) local_clearFlags = clearFlagsSocket.GetData<ReflectionProbeClearFlags>();
			_refTarget.clearFlags = local_clearFlags;
			return base.Execute( addl );
		}
		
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

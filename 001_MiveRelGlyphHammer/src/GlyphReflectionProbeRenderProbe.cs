/*
 * Calls RenderProbe on a ReflectionProbe from the priority socket, passing a RenderTexture from
 * targetTextureSocket, and keeps the returned int. Execute performs the call and then passes
 * control to the base node. The result plug reads the stored int through ResultGetData, so it
 * reflects the most recent Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/RenderProbe",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderProbe (targetTexture)")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe), typeof(UnityEngine.RenderTexture))]
	[GlyphSupportsSocket(typeof(Int32))]
	public class GlyphReflectionProbeRenderProbe : GlyphOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		public UnityEngine.RenderTexture         local_targetTexture;
		[GlyphDataSocketAttribute(typeof(UnityEngine.RenderTexture), true, "targetTexture", null, false, true, false)] 
		public GlyphDataSocket     targetTextureSocket ;
		
		/// <summary>
		/// Holds the render ID from the last RenderProbe call; it is 0 until Execute has run once.
		/// </summary>
		public int retValue ;
		[GlyphDataPlugAttribute(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result ;
			
		/// <summary>
		/// The target is checked and bound before the texture, so an unbound target throws
		/// GlyphInvalidDataException without rendering anything.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			// When this socket is inactive, local_targetTexture keeps an earlier value, or null at
			// first. Per Unity's API, a null target updates the probe's default texture.
			if ( this.targetTextureSocket.isItemActive )
			{ local_targetTexture = targetTextureSocket.GetData<UnityEngine.RenderTexture>(); }
			// CALLING FUNCTION
			
			retValue  = _refTarget.RenderProbe(local_targetTexture);
			
			
			
			return base.Execute( addl );
		}
		
		/// <summary>
		/// Returns retValue boxed as object, so the result plug sees the ID from the latest
		/// Execute.
		/// </summary>
		public object ResultGetData(){return retValue;}
		public override string GetTooltip()
		{			
			return "Int ReflectionProbe.RenderProbe(RenderTexture targetTexture)\r\n\r\nRefreshes the probe's cubemap.\r\n\r\ntargetTextureTarget RendeTexture in which rendering should be done. Specifying null will update the probe's default texture.\r\n\n          An integer representing a RenderID which can subsequently be used to check if the probe has finished rendering while rendering in time-slice mode.\n\n          See Also: IsFinishedRendering\n          See Also: timeSlicingMode\n        \r\n";
		}
	}
	
}
